/*
 * Records one answer to a survey question, keyed by a Guid per answer, with the survey, customer,
 * question number, type, status, answer text, device, related keys and source system.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Surveys_Answers
    {
        [Key]
        public System.Guid AnswerID { get; set; }
        public string SurveyName { get; set; }
        public string Customer_ID { get; set; }
        /// <summary>
        /// Nullable here, though tVALBERO_PDA_Surveys requires QuestionNumber.
        /// </summary>
        public Nullable<short> QuestionNumber { get; set; }
        public string Type { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public string Status { get; set; }
        public string Answer { get; set; }
        public string PDA_ID { get; set; }
        public string Related_System_Key_1 { get; set; }
        public string Related_System_Key_2 { get; set; }
        public Nullable<System.Guid> Related_Header_GUID { get; set; }
        public string SYSTEM_FROM { get; set; }
    }
}
