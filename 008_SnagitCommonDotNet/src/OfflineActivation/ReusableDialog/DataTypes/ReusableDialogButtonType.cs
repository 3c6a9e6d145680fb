/*
 * Names the dialog buttons, with None as 0 and so the default.
 */
namespace SnagitCommonDotNet.OfflineActivation.ReusableDialog.DataTypes
{
    public enum ReusableDialogButtonType
    {
        None,
        PrimaryButton,
        SecondaryButton,
        ThirdButton
    }
}
