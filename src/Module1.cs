/// <summary>Hidden-string calls; no decoder is written here, so SERT hands its text back unchanged.</summary>
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
