namespace CodeGeneration
{
    /// <summary>
    /// How the interop generator passes strings across to native code.
    /// </summary>
    public enum StringType
    {
        None,
        Auto,
        AnsiUtf8,
        UTF8,
        UTF16,
        Unicode,
        Char,
        Native,
        CSharpStringType,
        StlShared,
        StdWString,
        QString
    }
}
