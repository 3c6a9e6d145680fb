/*
 * Saves an answer asynchronously and returns the AnswerSaveState reached. It also syncs to the
 * remote store, clears, and checks answered or skipped status by survey id.
 */
using SnagitCommonDotNet.Survey.Model;
using System.Threading.Tasks;

namespace SnagitCommonDotNet.Survey.Utils
{
    public interface ISurveyPersistence
    {
        Task<AnswerSaveState> SaveAnswer(SurveyAnswer answer);
        bool SyncToRemote();
        bool Clear();

        bool IsQuestionAnswered(string surveyId);

        bool IsQuestionSkipped(string surveyId);
    }
}
