/*
 * Drives the exam editors and their dialogs on real forms, then checks what they write into the
 * question and draw on its canvases. Each test sets MainForm.SelectedQuestion first, because the
 * editors are called with no context and still change that question. The static canvases
 * MainForm.pas and MainForm.sapc are also shared between tests. Modal windows are answered through
 * Dialogs.Answer, whose handler sees each form as it is shown. Steps that must run inside a form's
 * own loop go through Later, and Mono file dialogs are answered by OpenFile on a timer. Pictures
 * are made fresh in a temporary folder for each test, which Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ExamCreator;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder and its own
    /// saved dialog settings, both undone in Dispose.
    /// </summary>
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// A new GUID for every instance keeps this folder apart from folders left by other runs;
        /// its empty "start" subfolder is where the file dialogs open.
        /// </summary>
        string folder = Path.Combine(Path.GetTempPath(), "editortests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds the undo step returned by Dialogs.KeepFileDialogSettings; Dispose calls it once.
        /// </summary>
        Action restore;

        /// <summary>
        /// Mono's file dialogs start in the last folder used; an empty one spares them making
        /// thumbnails of whatever pictures lie there. The settings found are put back afterwards.
        /// </summary>
        public EditorTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "start"));
            // The settings are captured before LastFolder is overwritten, so restore brings back
            // the earlier folder and not the temporary one.
            restore = Dialogs.KeepFileDialogSettings();
            Dialogs.Config("SetValue", "FileDialog", "LastFolder", Path.Combine(folder, "start"));
        }

        public void Dispose()
        {
            // The settings come back first, so LastFolder no longer names the folder that is
            // deleted next.
            restore();
            // The delete is recursive, so the start folder and every picture MakeImage wrote go
            // with it.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes a picture of one solid colour, width x height, in the given format and returns
        /// its path; the random name keeps calls from sharing a file, as with a red 40 x 30 PNG and
        /// a green 20 x 10 BMP in the same test.
        /// </summary>
        string MakeImage(Color color, int width, int height, ImageFormat format, string extension)
        {
            string file = Path.Combine(folder, Guid.NewGuid().ToString("N") + extension);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                // The Graphics is released before Save, so all the drawing is in the bitmap when
                // it is written.
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(file, format);
            }
            return file;
        }

        /// <summary>
        /// Searches every descendant by control name and casts the first match; a missing name
        /// throws on [0] and a wrong type throws on the cast, so a renamed control stops the test
        /// at once.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        static void Click(Control root, string name)
        {
            // PerformClick raises Click as a user click would; a button whose click opens a modal
            // dialog returns only after that dialog has closed.
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>
        /// Runs the steps later on the form's own loop, so that dialogs they open can be answered.
        /// </summary>
        static void Later(Form form, MethodInvoker steps)
        {
            // BeginInvoke posts the steps and returns at once, so the Dialogs handler can return
            // and the form's modal loop can start; the steps then run inside that loop, where any
            // dialog they open comes to the same handler.
            form.BeginInvoke(steps);
        }

        /// <summary>
        /// Mono's open file dialog: types the path in its file-name box and clicks Open. It makes
        /// thumbnails of the pictures in its folder on a thread that waits on this one, and Open
        /// stops that thread: clicking before the thumbnails are done hangs both, so it waits a
        /// little on the dialog's own loop first.
        /// </summary>
        static void OpenFile(Form dialog, string file)
        {
            // A WinForms timer ticks on the thread that owns the dialog, inside its modal loop, so
            // the tick can touch the dialog's controls directly.
            System.Windows.Forms.Timer later = new System.Windows.Forms.Timer();
            later.Interval = 500;
            later.Tick += delegate
            {
                // The timer is disposed on its first tick, so the name is typed and Open clicked
                // only once.
                later.Dispose();
                // The exact-type check skips ComboBox subclasses; of the plain combo boxes, only
                // those with the editable DropDown style get the path.
                foreach (Control c in dialog.Controls)
                    if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                        c.Text = file;
                // The button is found by its caption, so this works only while the dialog's button
                // reads "Open".
                foreach (Control c in dialog.Controls)
                    if (c is Button && c.Text == "Open")
                        ((Button)c).PerformClick();
            };
            later.Start();
        }

        /// <summary>
        /// Renders the control and its children at the control's current size into a new bitmap so
        /// pixels can be read; a control sized 120 x 100 gives a 120 x 100 shot in which (100,80)
        /// lies.
        /// </summary>
        static Bitmap Shot(Control control)
        {
            Bitmap shot = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(shot, new Rectangle(0, 0, control.Width, control.Height));
            return shot;
        }

        /// <summary>
        /// Copies the list box's items into a string array so Assert.Equal can compare them in
        /// order; this works only while every item is a string.
        /// </summary>
        static string[] Items(ListBox box)
        {
            string[] items = new string[box.Items.Count];
            box.Items.CopyTo(items, 0);
            return items;
        }

        /// <summary>
        /// Covers three steps in turn: Cancel with nothing chosen, then Browse and OK, then how
        /// each canvas draws the chosen picture.
        /// </summary>
        [Fact]
        public void BackgroundImageGoesIntoTheQuestionAndOntoItsCanvas()
        {
            QuestionPointAndShoot question = new QuestionPointAndShoot();
            MainForm.SelectedQuestion = question;
            BackgroundImageEditor editor = new BackgroundImageEditor();
            object label = null;
            bool okEnabled = true;
            // The editor gets null for every argument and finds the question through
            // MainForm.SelectedQuestion; the value it returns is the label "(empty)" or "(image)"
            // checked below.
            Dialogs.Answer(() => label = editor.EditValue(null, null, null), f =>
            {
                okEnabled = Find<Button>(f, "okButton").Enabled;
                Click(f, "cancelButton");
            });
            // OK stays disabled until a picture is chosen, and Cancel leaves the question with no
            // background image.
            Assert.False(okEnabled);
            Assert.Equal("(empty)", label);
            Assert.Null(question.RealBackgroundImage);

            // An 80 x 60 blue PNG, smaller than the 120 x 100 canvas used below, so both the
            // picture and the canvas around it can be sampled.
            string file = MakeImage(Color.Blue, 80, 60, ImageFormat.Png, ".png");
            Dialogs.Answer(() => label = editor.EditValue(null, null, null), f =>
            {
                // Only the editor's own window is driven with Later; the file dialog that Browse
                // opens is the other form this handler sees, and OpenFile answers it. The click on
                // browseButton returns only after that dialog closes, so OK comes with the picture
                // already chosen.
                if (f is ExamCreator.BackgroundImage)
                    Later(f, delegate { Click(f, "browseButton"); Click(f, "okButton"); });
                else
                    OpenFile(f, file);
            });
            Assert.Equal("(image)", label);
            // The question keeps the picture at its own 80 x 60 size, not at the canvas size.
            Assert.Equal(new Size(80, 60), question.RealBackgroundImage.Size);

            // At 120 x 100, the point (60,45) falls inside the 80 x 60 picture and (100,80) falls
            // outside it.
            MainForm.pas.Size = new Size(120, 100);
            Bitmap shot = Shot(MainForm.pas);
            Assert.Equal(Color.Blue.ToArgb(), shot.GetPixel(60, 45).ToArgb());
            // (2,10) lies within the picture yet reads OrangeRed, so the point-and-shoot canvas
            // draws over its background there.
            Assert.Equal(Color.OrangeRed.ToArgb(), shot.GetPixel(2, 10).ToArgb());
            // the handle at the middle of the zone's right edge
            Assert.Equal(Color.White.ToArgb(), shot.GetPixel(32, 17).ToArgb());
            // Beyond the picture the canvas shows DarkGray, not blue.
            Assert.Equal(Color.DarkGray.ToArgb(), shot.GetPixel(100, 80).ToArgb());

            // select-and-place shows its image alone
            QuestionSelectAndPlace place = new QuestionSelectAndPlace();
            // The same Image object is assigned here, not loaded again from the file.
            place.RealBackgroundImage = question.RealBackgroundImage;
            MainForm.SelectedQuestion = place;
            MainForm.sapc.Size = new Size(120, 100);
            // The canvas is repainted for the newly selected question before its shot is taken.
            MainForm.sapc.RepaintAnswer();
            // The pixel that read OrangeRed on the point-and-shoot canvas reads blue here.
            Assert.Equal(Color.Blue.ToArgb(), Shot(MainForm.sapc).GetPixel(2, 10).ToArgb());
        }

        /// <summary>
        /// Adds two pictures through the same file dialog and checks the first row's four columns,
        /// then removes an exhibit once with OK and once with Cancel.
        /// </summary>
        [Fact]
        public void ExhibitsAreListedRemovedAndRestoredOnCancel()
        {
            QuestionHotArea question = new QuestionHotArea();
            MainForm.SelectedQuestion = question;
            string first = MakeImage(Color.Red, 40, 30, ImageFormat.Png, ".png");
            string next = MakeImage(Color.Green, 20, 10, ImageFormat.Bmp, ".bmp");
            ExhibitsEditor editor = new ExhibitsEditor();
            object label = null;
            // Keeps the first file dialog, because its second opening does not reach the handler
            // and has to be answered through this object.
            Form fileDialog = null;
            List<string> row = new List<string>();
            Dialogs.Answer(() => label = editor.EditValue(null, null, null), f =>
            {
                if (f is ExhibitsForm)
                    Later(f, delegate
                    {
                        Click(f, "addButton");
                        // the same file dialog opens again, unseen by Dialogs
                        OpenFile(fileDialog, next);
                        Click(f, "addButton");
                        // Row 0 is the first picture: its name without extension, its size as "40
                        // x 30", "PNG", and its length in bytes, all checked below.
                        foreach (ListViewItem.ListViewSubItem cell in Find<ListView>(f, "exhibitsListViewBuf").Items[0].SubItems)
                            row.Add(cell.Text);
                        Click(f, "okButton");
                    });
                else
                {
                    fileDialog = f;
                    OpenFile(f, first);
                }
            });
            Assert.Equal("(collection)", label);
            Assert.Equal(new[] { Path.GetFileNameWithoutExtension(first), "40 x 30", "PNG", new FileInfo(first).Length + " bytes" }, row);
            // Both pictures were added in order, so index 1 holds the green BMP.
            Assert.Equal(2, question.RealExhibits.Count);
            Exhibit second = question.RealExhibits[1];

            Dialogs.Answer(() => label = editor.EditValue(null, null, null), f =>
            {
                Find<ListView>(f, "exhibitsListViewBuf").Items[0].Selected = true;
                // removeButton works on the selected row, so the row is selected first.
                Click(f, "removeButton");
                Click(f, "okButton");
            });
            // After OK only the second exhibit is left, and it is the same object as before.
            Assert.Equal(new[] { second }, question.RealExhibits);

            Dialogs.Answer(() => label = editor.EditValue(null, null, null), f =>
            {
                Find<ListView>(f, "exhibitsListViewBuf").Items[0].Selected = true;
                Click(f, "removeButton");
                // Cancel discards the removal, and the question still holds just the second
                // exhibit; removals made in the form reach the question only through OK.
                Click(f, "cancelButton");
            });
            Assert.Equal("(collection)", label);
            Assert.Equal(new[] { second }, question.RealExhibits);
        }

        /// <summary>
        /// Loads a question into the build-list editor, then checks that each button writes its
        /// change back to the question.
        /// </summary>
        [Fact]
        public void BuildListEditorFillsFromAndWritesBackToTheQuestion()
        {
            QuestionBuildListAndReorder question = new QuestionBuildListAndReorder();
            question.TheQuestion = "Order the layers.";
            question.AnswerChoicesList.AddRange(new[] { "Network", "Physical" });
            question.OrderedList.Add("Physical");
            question.AnswerChoicesTitle = "Layers";
            question.OrderedListTitle = "Bottom up";
            Form host = new Form();
            BuildListAndReorder editor = new BuildListAndReorder();
            host.Controls.Add(editor);
            host.Show();
            // listBox1 gets all the choices and listBox2 the ordered list. listBox3 gets the
            // choices not yet ordered: here only "Network", because "Physical" is already ordered.
            // labelBuf1 and labelBuf3 both show the choices title.
            editor.LoadQuestion(question);
            ListBox choices = Find<ListBox>(editor, "listBox1");
            ListBox ordered = Find<ListBox>(editor, "listBox2");
            ListBox left = Find<ListBox>(editor, "listBox3");
            Assert.Equal("Order the layers.", editor.questionTextBox.Text);
            Assert.Equal("Layers", Find<Label>(editor, "labelBuf1").Text);
            Assert.Equal("Layers", Find<Label>(editor, "labelBuf3").Text);
            Assert.Equal("Bottom up", Find<Label>(editor, "labelBuf2").Text);
            Assert.Equal(new[] { "Network", "Physical" }, Items(choices));
            Assert.Equal(new[] { "Physical" }, Items(ordered));
            Assert.Equal(new[] { "Network" }, Items(left));

            // The text boxes write through to the question at once, with no save step.
            editor.questionTextBox.Text = "Order the OSI layers.";
            editor.explanationTextBox.Text = "Physical is layer 1.";
            Assert.Equal("Order the OSI layers.", question.TheQuestion);
            Assert.Equal("Physical is layer 1.", question.Explanation);

            // The first click on button1, with the box still empty, brings a message, which the
            // else branch closes and which lands in seen. The second click adds "Transport", so
            // the choices become Network, Physical, Transport.
            List<string> seen = Dialogs.Answer(() => Click(editor, "addButton"), f =>
            {
                if (f is AddAnswerChoice)
                    Later(f, delegate
                    {
                        Click(f, "button1");
                        Find<TextBox>(f, "textBoxBuf1").Text = "Transport";
                        Click(f, "button1");
                    });
                else
                    f.Close();
            });
            Assert.Contains("You must enter text.", seen);
            // button2 cancels, so no fourth choice is added.
            Dialogs.Answer(() => Click(editor, "addButton"), f => Click(f, "button2"));
            // Index 2 is "Transport", which is renamed "Session"; upButton then swaps it with
            // "Physical", giving Network, Session, Physical in the question.
            choices.SelectedIndex = 2;
            Dialogs.Answer(() => Click(editor, "changeButton"), f =>
            {
                Find<TextBox>(f, "textBoxBuf1").Text = "Session";
                Click(f, "button1");
            });
            Click(editor, "upButton");
            Assert.Equal(new[] { "Network", "Session", "Physical" }, question.AnswerChoicesList.ToArray());
            choices.SelectedIndex = 0;
            // Deleting index 0 takes "Network" out of both the list box and the question.
            Click(editor, "deleteButton");
            Assert.Equal(new[] { "Session", "Physical" }, Items(choices));
            Assert.Equal(new[] { "Session", "Physical" }, question.AnswerChoicesList.ToArray());

            // The ordering controls are on the second tab. listBox3 now holds only "Session";
            // moveButton appends it after "Physical" and leaves listBox3 empty.
            Find<TabControl>(editor, "tabControl1").SelectedIndex = 1;
            left.SelectedIndex = 0;
            Click(editor, "moveButton");
            Assert.Equal(new[] { "Physical", "Session" }, question.OrderedList.ToArray());
            Assert.Empty(left.Items);
            // Here button2 moves index 1, "Session", up to the top. removeButton then takes
            // "Physical" out of the ordered list and puts it back in listBox3.
            ordered.SelectedIndex = 1;
            Click(editor, "button2");
            Assert.Equal(new[] { "Session", "Physical" }, Items(ordered));
            ordered.SelectedIndex = 1;
            Click(editor, "removeButton");
            Assert.Equal(new[] { "Session" }, question.OrderedList.ToArray());
            Assert.Equal(new[] { "Physical" }, Items(left));
            host.Dispose();
        }

        /// <summary>
        /// The ordered list follows the choices: a renamed choice is renamed there too, and a
        /// deleted choice leaves it only when no equal choice remains.
        /// </summary>
        [Fact]
        public void ChangedOrDeletedChoiceFollowsIntoTheOrderedList()
        {
            QuestionBuildListAndReorder question = new QuestionBuildListAndReorder();
            question.AnswerChoicesList.AddRange(new[] { "A", "B", "A" });
            question.OrderedList.AddRange(new[] { "B", "A" });
            Form host = new Form();
            BuildListAndReorder editor = new BuildListAndReorder();
            host.Controls.Add(editor);
            host.Show();
            editor.LoadQuestion(question);
            ListBox choices = Find<ListBox>(editor, "listBox1");

            // one "A" is left among the choices, so the ordered list keeps its own
            choices.SelectedIndex = 0;
            // Deleting index 0 leaves the choices as B, A, so the ordered list B, A stays as it
            // was.
            Click(editor, "deleteButton");
            Assert.Equal(new[] { "B", "A" }, question.OrderedList.ToArray());
            choices.SelectedIndex = 0;
            // Renaming index 0 from "B" to "C" renames the ordered entry too, so B, A becomes C,
            // A.
            Dialogs.Answer(() => Click(editor, "changeButton"), f =>
            {
                Find<TextBox>(f, "textBoxBuf1").Text = "C";
                Click(f, "button1");
            });
            Assert.Equal(new[] { "C", "A" }, question.OrderedList.ToArray());
            choices.SelectedIndex = 1;
            // Index 1 is now the last "A", so it also leaves the ordered list, giving C. listBox3
            // is empty because C, the only choice left, is already ordered.
            Click(editor, "deleteButton");
            Assert.Equal(new[] { "C" }, question.OrderedList.ToArray());
            Assert.Empty(Find<ListBox>(editor, "listBox3").Items);
            host.Dispose();
        }

        /// <summary>
        /// Each left click marks its point on the preview canvas, and a new click moves the mark
        /// instead of adding a second one.
        /// </summary>
        [Fact]
        public void PointAndShootPreviewShowsTheImageAndMarksEachClick()
        {
            QuestionPointAndShoot question = new QuestionPointAndShoot();
            question.RealBackgroundImage = Image.FromFile(MakeImage(Color.Blue, 80, 60, ImageFormat.Png, ".png"));
            // OnMouseDown is protected, so reflection calls it directly to feed clicks at chosen
            // points with no real mouse input.
            MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Bitmap firstShot = null, secondShot = null;
            Form caller = new Form();
            caller.Show();
            Dialogs.Answer(() => new PointAndShootPreview(question).ShowDialog(caller), f =>
            {
                // continutAnswerPanouBuf, found by a recursive search, is the canvas inside the
                // preview window.
                Control canvas = f.Controls.Find("continutAnswerPanouBuf", true)[0];
                mouseDown.Invoke(canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0) });
                firstShot = Shot(canvas);
                mouseDown.Invoke(canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, 40, 0) });
                secondShot = Shot(canvas);
                Click(f, "button2");
            });
            // The canvas takes the 80 x 60 size of the picture.
            Assert.Equal(new Size(80, 60), firstShot.Size);
            // After the click at (20,20), the point (26,20) is OrangeRed, while (70,10), far from
            // the mark, stays blue.
            Assert.Equal(Color.OrangeRed.ToArgb(), firstShot.GetPixel(26, 20).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), firstShot.GetPixel(70, 10).ToArgb());
            // After the second click at (50,40), the first mark's pixel is blue again, and
            // (56,40), six pixels right of the new point as before, is OrangeRed.
            Assert.Equal(Color.Blue.ToArgb(), secondShot.GetPixel(26, 20).ToArgb());
            Assert.Equal(Color.OrangeRed.ToArgb(), secondShot.GetPixel(56, 40).ToArgb());
            // OK gives the caller back
            Assert.True(caller.Enabled);
            caller.Dispose();
        }

        /// <summary>
        /// AddNodes reports its result through the static fields CHOICE, INDEX and ALLOW, which are
        /// read after ShowDialog returns.
        /// </summary>
        [Fact]
        public void AddNodesGivesItsChoiceOnOkAndResetsOnCancelOrClose()
        {
            List<string> seen = Dialogs.Answer(() => new AddNodes("", 2, false).ShowDialog(), f =>
            {
                if (f is AddNodes)
                    Later(f, delegate
                    {
                        // button1 with no text brings "You must enter text.", and the else branch
                        // closes that message.
                        Click(f, "button1");
                        // The spaces around the name are trimmed, so CHOICE reads "Servers".
                        Find<TextBox>(f, "textBoxBuf1").Text = " Servers ";
                        Find<ComboBox>(f, "shapesComboBoxEx").SelectedIndex = 5;
                        // acceptComboBox index 1 gives ALLOW true.
                        Find<ComboBox>(f, "acceptComboBox").SelectedIndex = 1;
                        Click(f, "button1");
                    });
                else
                    f.Close();
            });
            Assert.Contains("You must enter text.", seen);
            Assert.Equal("Servers", AddNodes.CHOICE);
            Assert.Equal(5, AddNodes.INDEX);
            Assert.True(AddNodes.ALLOW);

            // the window's close box gives no choice either, not the last dialog's again
            Dialogs.Answer(() => new AddNodes("Servers", 5, true).ShowDialog(), f => f.Close());
            // Even when the form is opened with "Servers" and index 5, closing it leaves CHOICE
            // empty and INDEX at -1.
            Assert.Equal(string.Empty, AddNodes.CHOICE);
            Assert.Equal(-1, AddNodes.INDEX);

            Dialogs.Answer(() => new AddNodes("Servers", 5, true).ShowDialog(), f => Click(f, "button2"));
            Assert.Equal(string.Empty, AddNodes.CHOICE);
            Assert.Equal(-1, AddNodes.INDEX);
            // Cancel, which is button2, also sets ALLOW to false, though the form was opened with
            // true.
            Assert.False(AddNodes.ALLOW);
        }
    }
}
