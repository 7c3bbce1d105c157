/*
 * Keeps the application's user list in one shared instance and stores it as XML under the startup
 * folder. SaveUserManage copies every user into a new instance, encrypts the user name, password
 * and group of each copy with EnCryptMD5, serializes that copy and then raises ReceiveDataEvent.
 * LoadUserManage deserializes the file, replaces the shared UserManager with the result and
 * decrypts its fields in place with DeCryptMD5. Both directions hash the same static key, so a
 * file can be read back only with the key it was written with. Exceptions while saving or loading
 * are caught without a message, and the list in memory keeps its earlier content.
 */
namespace Printer.Controller.Controllers
{
    using System;

    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    #region

    using System.Xml.Serialization;
    using System.IO;

    #endregion

    [Serializable]
    public class UserManage
    {
        #region variable

        /// <summary>
        /// Shared instance that save and load both work on. LoadUserManage swaps in the
        /// deserialized object, so a reference to the old instance taken earlier still sees the
        /// list from before the load.
        /// </summary>
        public static UserManage UserManager = new UserManage();

        /// <summary>
        /// Built from the startup folder when an instance is created. It is private, so
        /// XmlSerializer does not write it into the file.
        /// </summary>
        private string _SavePath = Application.StartupPath + "\\XML_File\\User.xml";
        /// <summary>
        /// Hashed with MD5 on every encrypt and decrypt call to form the TripleDES key. If it
        /// changes, files already saved decrypt to empty strings.
        /// </summary>
        public static string key = "<USER_FILE_ENCRYPTION_KEY>";
        private List<User> _ListUser = new List<User>();

        #endregion

        #region Event

        public static EventHandler ReceiveDataEvent;
        /// <summary>
        /// Raises ReceiveDataEvent only when it has subscribers. SaveUserManage calls it after a
        /// successful write.
        /// </summary>
        public static void RaiseLanguageChanged(object sender, EventArgs e)
        {
            if (ReceiveDataEvent != null)
            {
                ReceiveDataEvent(sender, e);
            }
        }
        #endregion

        #region method
        public List<User> ListUser
        {
            get { return _ListUser; }
            set { _ListUser = value; }
        }

        public void SaveUserManage()
        {
            // The file gets encrypted copies, so the users in memory stay plain for the next save.
            UserManage file = new UserManage();
            for(int i = 0; i < UserManager.ListUser.Count; i++)
            {
                file.ListUser.Add(new User());
                file.ListUser[i].UserName = EnCryptMD5(UserManager.ListUser[i].UserName, key);
                file.ListUser[i].Password = EnCryptMD5(UserManager.ListUser[i].Password, key);
                file.ListUser[i].Group = EnCryptMD5(UserManager.ListUser[i].Group.ToString(), key);
            }
            FileStream output = null;
            try
            {
                // A null path ends the save before anything is written, and the encrypted copy
                // built above is discarded.
                if (_SavePath == null)
                    return;

                string dir = Path.GetDirectoryName(_SavePath);
                if (dir != null && dir.Trim().Length > 0)
                {
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }

                // File.Create truncates an existing file, so each save rewrites the whole list.
                output = File.Create(_SavePath);
                // XmlSerializer writes public read/write members, so only ListUser goes into the
                // file; the static key and the private path stay out.
                var s = new XmlSerializer(typeof(UserManage));
                s.Serialize(output, file);
                output.Flush();
                output.Close();
                // Reached only after serialization succeeds. If an exception is thrown, the stream
                // is closed and no event is raised.
                RaiseLanguageChanged(null, EventArgs.Empty);
            }
            catch (Exception)
            {
                if (output != null)
                {
                    output.Close();
                }
            }
        }

        /// <summary>
        /// A missing file returns without touching UserManager. On success the deserialized
        /// instance replaces UserManager before decryption runs, and a field that fails to decrypt
        /// becomes an empty string instead of stopping the load.
        /// </summary>
        public void LoadUserManage()
        {
            FileStream input = null;
            try
            {
                if (!File.Exists(_SavePath))
                    return;
                input = new FileStream(_SavePath, FileMode.Open, FileAccess.Read);
                var s = new XmlSerializer(typeof(UserManage));
                UserManager = (UserManage)s.Deserialize(input);
                for (int i = 0; i < UserManager.ListUser.Count; i++)
                {
                    UserManager.ListUser[i].UserName = DeCryptMD5(UserManager.ListUser[i].UserName, key);
                    UserManager.ListUser[i].Password = DeCryptMD5(UserManager.ListUser[i].Password, key);
                    UserManager.ListUser[i].Group = DeCryptMD5(UserManager.ListUser[i].Group.ToString(), key);
                }
                input.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (input != null)
                {
                    input.Close();
                }
            }
        }

        /// <summary>
        /// Turns text into Base64 ciphertext: UTF-8 bytes, then TripleDES in ECB mode with PKCS7
        /// padding, keyed by the 16-byte MD5 hash of key. Padding rounds up to the next 8-byte
        /// block. So "admin" (5 bytes) becomes 8 bytes and 12 Base64 characters, while an 8-byte
        /// input gains a full pad block and becomes 16 bytes, or 24 characters. There is no IV, so
        /// equal inputs give equal outputs. Any exception, such as a null input, returns an empty
        /// string.
        /// </summary>
        public string EnCryptMD5(string strEnCrypt, string key)
        {
            byte[] byteHash, byteBuff;
            System.Security.Cryptography.MD5CryptoServiceProvider objMD5CryptoService;
            System.Security.Cryptography.TripleDESCryptoServiceProvider objTripleDESCryptoService;
            System.Security.Cryptography.ICryptoTransform objEncrypt;
            byte[] byteEncryptResult;
            string strEncrypt;

            try
            {
                //String to Byte
                byteBuff = System.Text.Encoding.UTF8.GetBytes(strEnCrypt);

                //Create Hash
                objMD5CryptoService = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byteHash = objMD5CryptoService.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));

                //TripleDES Encrypt
                objTripleDESCryptoService = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

                objTripleDESCryptoService.Key = byteHash;
                objTripleDESCryptoService.Mode = System.Security.Cryptography.CipherMode.ECB;
                objTripleDESCryptoService.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                //Hash Key
                objEncrypt = objTripleDESCryptoService.CreateEncryptor();

                //Encrypt
                byteEncryptResult = objEncrypt.TransformFinalBlock(byteBuff, 0, byteBuff.Length);

                //Byte to String (Base64 Expression)
                strEncrypt = Convert.ToBase64String(byteEncryptResult, 0, byteEncryptResult.Length);
            }
            catch
            {
                strEncrypt = "";
            }

            return strEncrypt;
        }
        /// <summary>
        /// Reverses EnCryptMD5 with the same hash-derived key, mode and padding. Text that is not
        /// valid Base64, was made with another key, or has broken padding throws inside the method,
        /// and an empty string is returned instead.
        /// </summary>
        public string DeCryptMD5(string strDecypt, string key)
        {
            byte[] byteHash, byteBuff;
            System.Security.Cryptography.MD5CryptoServiceProvider objMD5CryptoService;
            System.Security.Cryptography.TripleDESCryptoServiceProvider objTripleDESCryptoService;
            System.Security.Cryptography.ICryptoTransform objDecrypt;
            byte[] byteDecryptResult;
            string strResult;

            try
            {
                //String to Byte
                byteBuff = Convert.FromBase64String(strDecypt);

                //Create Hash
                objMD5CryptoService = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byteHash = objMD5CryptoService.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));

                //TripleDES Decrypt
                objTripleDESCryptoService = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

                objTripleDESCryptoService.Key = byteHash;
                objTripleDESCryptoService.Mode = System.Security.Cryptography.CipherMode.ECB;
                objTripleDESCryptoService.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                //Hash Key
                objDecrypt = objTripleDESCryptoService.CreateDecryptor();

                //Decrypt
                byteDecryptResult = objDecrypt.TransformFinalBlock(byteBuff, 0, byteBuff.Length);
                //Byte to String
                strResult = System.Text.Encoding.UTF8.GetString(byteDecryptResult);
            }
            catch
            {
                strResult = "";
            }

            return strResult;
        }

        #endregion
    }
}
