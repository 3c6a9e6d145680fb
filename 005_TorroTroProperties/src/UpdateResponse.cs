namespace TorroTro;

/// <summary>
/// The answer of one update check. The updater view model keeps the latest one; no caller reads its contents.
/// </summary>
public class UpdateResponse
{
}
