/*
 * Builds survey objects from a named file, given whether trial mode applies.
 */
using SnagitCommonDotNet.Survey.Model;

namespace SnagitCommonDotNet.Survey.Utils
{
    public interface ISurveyLoader
    {
        Model.Survey[] LoadSurveys(string filename, bool trialMode);
    }
}
