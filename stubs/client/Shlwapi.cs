// Stand-in for StrCmpLogicalW of Windows' shlwapi.dll, which Mono can't load: compares two
// strings as Windows Explorer orders file names, ignoring case, with runs of digits compared by
// their numeric value ("img2" before "img10"). MyComparer calls it off Windows.
namespace ZenvaZo
{
    static class Shlwapi
    {
        public static int StrCmpLogicalW(string x, string y)
        {
            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                int c;
                if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
                {
                    int si = i, sj = j;
                    while (i < x.Length && char.IsDigit(x[i])) i++;
                    while (j < y.Length && char.IsDigit(y[j])) j++;
                    string a = x.Substring(si, i - si).TrimStart('0'), b = y.Substring(sj, j - sj).TrimStart('0');
                    c = a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b);
                }
                else
                {
                    c = string.Compare(x, i++, y, j++, 1, System.StringComparison.CurrentCultureIgnoreCase);
                }
                if (c != 0)
                    return c < 0 ? -1 : 1;
            }
            return System.Math.Sign((x.Length - i) - (y.Length - j));
        }
    }
}
