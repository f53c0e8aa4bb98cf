/*
 * Loads the application's display strings and links from managertext.xml in the startup folder,
 * and separately loads images from disk. PopulateCustomerData reads the first row of the first
 * table in that file. For each field whose companion "_iv" column is non-blank, it base64-decodes
 * that IV, builds a decryptor with the shared algorithm and key, and stores the decrypted text in
 * a public static string. The static strings hold empty text until PopulateCustomerData has run,
 * and a field with a blank IV keeps whatever value it had before.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ControaleSuper;
using ObnoRix;
using System.IO;

namespace ObnoRix
{
    class csZenlaLiaCommon
    {
        //Common Data
        public static bool bRegUser = true, bTimeOn = false;
        /// <summary>
        /// Each field is filled only by PopulateCustomerData, from the column of the matching name,
        /// for example strHelpLink from HelpURL.
        /// </summary>
        public static string strFormCaption = "", strWebsite = "", strHelpLink = "", strAboutLink = "",
            strPrivacyLink = "", strTermsLink="", strCopyRight = "", strPrivacyText = "", strTermsText = "";
        #region Common Procudures

        #region Encryption Algorithm Setting
        /// <summary>
        /// The algorithm and key are shared by every field decrypted below; only the IV differs per
        /// field.
        /// </summary>
        private static ActivationSW.EncryptionAlgorithm _alg = ActivationSW.EncryptionAlgorithm.Des;  // Encryption algorithm used
        private static string _strPrivateKey = "PRIVATE_KEY_PLACEHOLDER";
        #endregion

        #region Load Image From FileName
        /// <summary>
        /// Copies the whole file into memory and builds the Bitmap from that copy, so the file
        /// itself is closed before the image is returned.
        /// </summary>
        public static Bitmap GetImages(string strImageName)
        {
            // A missing or unreadable path throws here, before any buffer is allocated.
            FileStream objFs = File.OpenRead(strImageName);
            byte[] Data = new Byte[objFs.Length];
            objFs.Read(Data, 0, Data.Length);
            // The file stream is closed once read, before the Bitmap constructor can throw on a
            // file that is no image; an exception from Read still skips this line.
            objFs.Close();

            // The MemoryStream is left open because a Bitmap built from a stream needs that stream
            // for the bitmap's lifetime.
            MemoryStream objMs = new MemoryStream((Data));
            return new Bitmap(objMs);

        }
        #endregion

        #region Decryption from XML
        //populate the data from managertext.xml into public variables
        public static void PopulateCustomerData()
        {

            DataSet objds = new DataSet();

            // A missing file or malformed XML throws from ReadXml, and no field is changed.
            objds.ReadXml(Application.StartupPath + "\\managertext.xml");

            // Only Tables[0] and its first row are read; an empty table throws at the first
            // Rows[0] access, as does a missing column name.
            DataTable objdt = objds.Tables[0];
            byte[] data;
            ActivationSW.Decryptor objDecrypator;

            //decrypt each field
            if (objdt.Rows[0]["formcaption_iv"].ToString().Trim() != "")
            {
                // Invalid base64 throws FormatException here, which stops all later fields while
                // earlier ones keep their decrypted values.
                data = Convert.FromBase64String(objdt.Rows[0]["formcaption_iv"].ToString());
                // A new Decryptor is built per field because each field carries its own IV.
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strFormCaption = objDecrypator.Decrypt(objdt.Rows[0]["formcaption"].ToString(), _strPrivateKey);
            }

            // This is the same pattern as above, with only the column pair and the target string
            // changing.
            if (objdt.Rows[0]["website_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["website_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strWebsite = objDecrypator.Decrypt(objdt.Rows[0]["website"].ToString(), _strPrivateKey);
            }

            if (objdt.Rows[0]["HelpURL_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["HelpURL_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strHelpLink = objDecrypator.Decrypt(objdt.Rows[0]["HelpURL"].ToString(), _strPrivateKey);
            }

            if (objdt.Rows[0]["AboutURL_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["AboutURL_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strAboutLink = objDecrypator.Decrypt(objdt.Rows[0]["AboutURL"].ToString(), _strPrivateKey);
            }
            if (objdt.Rows[0]["PrivacyText_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["PrivacyText_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strPrivacyText = objDecrypator.Decrypt(objdt.Rows[0]["PrivacyText"].ToString(), _strPrivateKey);
            }
            if (objdt.Rows[0]["PrivacyURL_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["PrivacyURL_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strPrivacyLink = objDecrypator.Decrypt(objdt.Rows[0]["PrivacyURL"].ToString(), _strPrivateKey);
            }
            if (objdt.Rows[0]["TermsText_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["TermsText_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strTermsText = objDecrypator.Decrypt(objdt.Rows[0]["TermsText"].ToString(), _strPrivateKey);
            }
            if (objdt.Rows[0]["TermsURL_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["TermsURL_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strTermsLink = objDecrypator.Decrypt(objdt.Rows[0]["TermsURL"].ToString(), _strPrivateKey);
            }
            if (objdt.Rows[0]["CopyrightText_iv"].ToString().Trim() != "")
            {
                data = Convert.FromBase64String(objdt.Rows[0]["CopyrightText_iv"].ToString());
                objDecrypator = new ActivationSW.Decryptor(_alg, data);
                strCopyRight = objDecrypator.Decrypt(objdt.Rows[0]["CopyrightText"].ToString(), _strPrivateKey);
            }
        }
        #endregion

        #endregion
    }
}
