namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    /// <summary>
    /// One button of a message box built from a list: its text, the id returned when it is chosen,
    /// and whether Escape or Enter chooses it.
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject(CodeGeneration.StringType.CSharpStringType)]
    public class ButtonInfo
    {
        public string Text { get; set; }

        public uint Id { get; set; }

        public bool IsCancel { get; set; }

        public bool IsDefault { get; set; }
    }
}
