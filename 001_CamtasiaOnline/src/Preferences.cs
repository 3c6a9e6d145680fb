/*
 * Preferences saved to XML, holding the id of the last project uploaded to.
 */
namespace CamtasiaOnline
{
    public sealed class Preferences
    {
        public string LastUsedProjectId
        {
            get;
            set;
        }
    }
}
