/*
 * Holds a widget's configuration for editing and display: name, note, SQL text, type and type
 * name, settings, creator and creation time, title, refresh time, column, parameters and
 * connection string. The validation attributes mark WidgetName, Title, RefreshTime and CreatedBy
 * as required, and they cap WidgetName at 255 characters, Note at 500 and Title at 100.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class WidgetConfigurationView
    {
        public int WidgetConfigurationId { get; set; }
        [Required(ErrorMessage = "required")]
        [Display(Name = "WidgetName")]
        [MaxLength(255)]
        public string WidgetName { get; set; }
        [Display(Name = "Note")]
        [MaxLength(500)]
        public string Note { get; set; }
        [Display(Name = "Sql")]
        public string Sql { get; set; }
        [Display(Name = "WidgetType")]
        public int WidgetType { get; set; }
        [Display(Name = "Settings")]
        public string Settings { get; set; }
        [Required]
        [Display(Name = "CreatedBy")]
        public long CreatedBy { get; set; }
        [Display(Name = "CreatedOn")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd hh:mm:ss tt}")]
        public DateTime CreatedOn { get; set; }
        public string WidgetTypeName { get; set; }
        [Required(ErrorMessage = "required")]
        [Display(Name = "Title")]
        [MaxLength(100)]
        public string Title { get; set; }
        [Required(ErrorMessage = "required")]
        [Display(Name = "RefreshTime")]
        public int RefreshTime { get; set; }
        public string WidgetIds { get; set; }
        public string ConnectionString { get; set; }
        public int ColumnNumber { get; set; }
        /// <summary>
        /// Holds the widget's WidgetParameterAssociation entries, and stays null until a list is
        /// assigned.
        /// </summary>
        public List<WidgetParameterAssociation> Parameters { get; set; }
        public string SaveFunctionName { get; set; }


    }
}
