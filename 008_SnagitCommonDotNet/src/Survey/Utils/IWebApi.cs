/*
 * Posts an answer asynchronously, with email-marketing opt-in false by default, and checks
 * answered status by survey id.
 */
using System.Threading.Tasks;

namespace SnagitCommonDotNet.Survey.Utils
{
    public interface IWebApi
    {
        Task<bool> PostAnswer(string surveyId, string questionText, string answerText, bool optUserIntoEmailMarketing = false);

        bool IsQuestionAnswered(string surveyId);
    }
}
