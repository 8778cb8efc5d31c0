/*
 * Describes one survey question, keyed by its own Guid, with its survey name, number, type, text,
 * list values, optional length and an optional dependence on another question's number and value.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Surveys
    {
        [Key]
        public System.Guid QuestionID { get; set; }
        public string SurveyName { get; set; }
        public short QuestionNumber { get; set; }
        public string Type { get; set; }
        public string Question { get; set; }
        public string ListValues { get; set; }
        public Nullable<short> Length { get; set; }
        public Nullable<short> ReliesOnQuestionNumber { get; set; }
        public string ReliesonQuestionValue { get; set; }
    }
}
