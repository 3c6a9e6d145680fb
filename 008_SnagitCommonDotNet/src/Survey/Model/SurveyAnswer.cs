namespace SnagitCommonDotNet.Survey.Model
{
    /// <summary>
    /// The user's answer to one survey question, or its skipping, and how far it has been saved.
    /// </summary>
    public class SurveyAnswer
    {
        public string SurveyId { get; set; }

        public string Answer { get; set; }

        public bool IsSkipped { get; set; }

        public AnswerSaveState SaveState { get; set; }
    }
}
