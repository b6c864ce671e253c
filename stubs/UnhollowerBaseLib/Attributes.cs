// Stands in for the base library's attributes that mark generated wrappers; they only take what the wrappers give.
namespace UnhollowerBaseLib.Attributes
{
    public class CallerCountAttribute : System.Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : System.Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute : System.Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
        }
    }
}
