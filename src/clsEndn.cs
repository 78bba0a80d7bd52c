/*
 * Encrypts and decrypts text with AES in ECB mode, using the ASCII bytes of a pass string as the
 * key, and wraps the byte-level calls in hex-string versions. Text becomes one Latin-1 byte per
 * character through VbU.Asc on encryption and turns back into text through VbU.ByteArrayToString
 * on decryption, while ciphertext travels as lowercase hex through VbU. Errors are caught and
 * reported as null or "" results, with the message left in sErrLoc for LastError; each encrypt and
 * decrypt call clears it on entry.
 */
using System;
using System.Security.Cryptography;
using System.Text;

internal class clsEndn : IDisposable
{
    // The last call's error text; empty when it succeeded.
    private string sErrLoc = "";
    public string LastError
    {
        get { return sErrLoc; }
    }
    /// <summary>
    /// Returns the ciphertext as hex, two characters per byte. When AES_Encrypt2 returns null the
    /// hex step yields "", and LastError keeps whatever AES_Encrypt2 recorded, so "" with an empty
    /// LastError means the input was empty.
    /// </summary>
    public string AES_Encrypt2HexStr(string input, string pass)
    {
        string retval = "";
        sErrLoc = "";
        try
        {
            retval = VbU.ByteArrayToHexString(AES_Encrypt2(input, pass));
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString().Trim();
            retval = "";
        }
        return retval;
    }
    /// <summary>
    /// Reverses AES_Encrypt2HexStr for text in U+0000 to U+00FF. A hex string of odd length loses
    /// its last digit, and any length that is not a multiple of 32 hex digits gives ciphertext that
    /// does not fill whole blocks, so decryption fails and "" comes back with LastError set.
    /// </summary>
    public string AES_Decrypt2AscStr(string hexinput, string pass)
    {
        string retval = "";
        sErrLoc = "";
        try
        {
            retval = VbU.ByteArrayToString(AES_Decrypt2(VbU.HexStringToByteArray(hexinput), pass));
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString().Trim();
            retval = "";
        }
        return retval;
    }
    /// <summary>
    /// The pass must be 16, 24 or 32 ASCII characters, giving a 128, 192 or 256-bit key; any other
    /// length makes the Key setter throw and the result is null. With the default PKCS7 padding the
    /// output is the input length rounded up to the next multiple of 16, with a full block added
    /// when the input is already aligned, so 5 characters give 16 bytes and 16 give 32.
    /// </summary>
    public byte[] AES_Encrypt2(string input, string pass)
    {
        sErrLoc = "";
        byte[] retval = null;
        try
        {
            // A null or empty input returns null without setting LastError.
            if (string.IsNullOrEmpty(input) == true || string.IsNullOrEmpty(input) == true) return null;
            using (RijndaelManaged AES = new RijndaelManaged())
            {
                try
                {
                    AES.Key = Encoding.ASCII.GetBytes(pass);
                    AES.Mode = CipherMode.ECB;
                    var encryptor = AES.CreateEncryptor();
                    byte[] inputBytes = new byte[input.Length];
                    for (int ii = 0; ii < input.Length; ii++)
                    {
                        // Each character becomes its Latin-1 byte; a character outside that range
                        // becomes the replacement byte and will not decrypt back to itself.
                        inputBytes[ii] = (byte)VbU.Asc(input.Substring(ii, 1));
                    }
                    retval = encryptor.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
                }
                catch (Exception ex)
                {
                    sErrLoc = ex.Message.ToString().Trim();
                    retval = null;
                }
                AES.Dispose();
            }//using (RijndaelManaged 
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString().Trim();
            retval = null;
        }
        return retval;
    }
    /// <summary>
    /// A null or empty input, or an empty pass, returns null without an error. A wrong key usually
    /// surfaces as a padding error from TransformFinalBlock, which gives null with LastError set.
    /// </summary>
    public byte[] AES_Decrypt2(byte[] input, string pass)
    {
        sErrLoc = "";
        byte[] retval = null;
        try
        {
            if (input != null)
            {
                if (input.Length > 0 && pass.Length > 0)
                {
                    using (RijndaelManaged AES = new RijndaelManaged())
                    {
                        try
                        {
                            AES.Key = Encoding.ASCII.GetBytes(pass);
                            AES.Mode = CipherMode.ECB;
                            var decryptor = AES.CreateDecryptor();
                            retval = decryptor.TransformFinalBlock(input, 0, input.Length);
                        }
                        catch (Exception ex)
                        {
                            sErrLoc = ex.Message.ToString().Trim();
                            retval = null;
                        }
                        AES.Dispose();
                    }//using (RijndaelManaged 
                }
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString().Trim();
            retval = null;
        }
        return retval;
    }
    /// <summary>
    /// Returns the key text from PsKey2, or "" if that throws.
    /// </summary>
    public string AES_PassKey2()
    {
        string retval = "";
        try
        {
            retval = PsKey2();
        }
        catch (Exception ex)
        {
            retval = ex.Message.ToString().Trim();
            retval = "";
        }
        return retval;
    }
    private string PsKey2()
    {
        string retval = "";
        try
        {
            // HexToAscii decodes the embedded hex text pair by pair into one character each, so
            // for AES_Encrypt2 its length must come to 32, 48 or 64 digits.
            retval = VbU.HexToAscii("<AES_KEY_HEX_PLACEHOLDER>");
        }
        catch (Exception ex)
        {
            retval = ex.Message.ToString().Trim();
            retval = "";
        }
        return retval;
    }

    private bool disposed = false;
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The class holds no disposable resources, so disposing only sets the flag, and repeated calls
    /// do nothing more.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!this.disposed)
        {
            if (disposing)
            {
                // Release managed objects
            }
            this.disposed = true;
        }
    }
}
