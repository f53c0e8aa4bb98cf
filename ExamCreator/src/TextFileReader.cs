/*
 * Reads a text file line by line through foreach, with each enumerator pulling lines straight from
 * one shared StreamReader and closing it when the lines run out.
 */
using System;
using System.IO;
using System.Collections;

public class TextFileReader : IEnumerable, IDisposable
{
    private StreamReader sr;

    public TextFileReader(String path)
    {
        sr = new StreamReader(path);
    }

    public void Dispose()
    {
        if (sr != null) { sr.Close(); }
    }

    public IEnumerator GetEnumerator()
    {
        // Every enumerator reads from the same reader, so lines one has consumed are not seen by
        // another.
        return new FileReaderEnumerator(this);
    }

    private class FileReaderEnumerator : IEnumerator
    {
        private TextFileReader parent;
        private string currLine;

        public FileReaderEnumerator(TextFileReader fr)
        {
            parent = fr;
        }

        public bool MoveNext()
        {
            // Peek gives -1 at end of stream, so a last line without a trailing newline is still
            // returned.
            if (parent.sr.Peek() >= 0)
            {
                currLine = parent.sr.ReadLine();
                return true;
            }
            else
            {
                parent.Dispose();
                return false;
            }
        }

        public object Current { get { return currLine; } }

        public void Reset()
        {
            // cannot reset a text file -- if you want to read from it again, just re-create. this stays empty. :) 
        }
    }
}
