/*
 * Local store for survey answers: read all answers, save one, get or set a survey's save state, or
 * clear; every change reports its outcome as a bool.
 */
using SnagitCommonDotNet.Survey.Model;
using System.Collections.Generic;

namespace SnagitCommonDotNet.Survey.Utils
{
    public interface ILocalSettings
    {
        List<SurveyAnswer> GetAnswers();
        bool SaveAnswer(SurveyAnswer answer);
        AnswerSaveState GetSaveState(string surveyId);
        bool SetSaveState(SurveyAnswer answer, AnswerSaveState saveState);
        bool Clear();
    }
}
