// The holders of the program's hidden strings. The encoded texts are not part of this tree and are
// not decoded here: each call returns a placeholder made from its number or key alone. A numbered
// placeholder is a valid Guid string (some callers parse it as a Guid).
namespace AldaVio
{
    public static class EncodedStrings
    {
        public static string Get(int n) { return Placeholder(n); }

        internal static string Placeholder(int n) { return new System.Guid(n, 0, 0, new byte[8]).ToString(); }

        public static class StringTable
        {
            public static string Get(int n) { return Placeholder(n); }
        }
    }

    public static class StringTable
    {
        public static string Get(int n) { return EncodedStrings.Placeholder(n); }
    }

    public static class AppStrings
    {
        public static string eRu1SYLkH(int n) { return EncodedStrings.Placeholder(n); }
    }
}

namespace EncryptedStrings
{
    public static class StringStore
    {
        public static string Get(int n) { return AldaVio.EncodedStrings.Placeholder(n); }
    }
}

namespace eMHvTJFDOjEUvfbhKo
{
    public static class eXpYba8d3LItRTXOSW
    {
        public static string eRu1SYLkH(int n) { return AldaVio.EncodedStrings.Placeholder(n); }
    }
}

namespace CADApp.Resources
{
    public static class cls
    {
        public static string getLangItem(string key) { return key; }
    }
}
