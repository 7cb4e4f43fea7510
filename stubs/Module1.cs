// Stand-in for the code's string hiding. SERT hands back its first argument unchanged and ___ hands back
// its number as text: nothing is decoded, so every hidden string stays in its hidden form.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}

public static class _ᅔᄟᅅ_
{
    public static string ___(int number) => number.ToString();
}
