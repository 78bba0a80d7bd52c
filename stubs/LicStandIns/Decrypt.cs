// Stand-in for DeCrypt, the maker's licence-file decryption, which can't be had here.
// The key is the maker's, so it decrypts nothing and returns an empty string.
namespace DeCrypt.Decrypt
{
    public class Decrypt
    {
        public string DE_Crypt(string encryptedLine)
        {
            return "";
        }
    }
}
