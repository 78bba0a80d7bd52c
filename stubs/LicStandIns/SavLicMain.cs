// Stand-in for SavLicLib, the maker's licence-key library, which can't be had here.
// It always refuses: no product id exists, and LastError says that no licence key is present.
namespace SavLicLib
{
    public class SavLicMain
    {
        public string LastError { get; } = "No licence key present.";

        public bool IsProductIdExists(string productId)
        {
            return false;
        }

        public string GetProductHaspIDFromProductID(string productId)
        {
            return "";
        }

        public string GetMemoryInfo(string haspId)
        {
            return "";
        }
    }
}
