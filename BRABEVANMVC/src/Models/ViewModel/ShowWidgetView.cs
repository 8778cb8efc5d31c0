/*
 * Wraps the list of widget configurations to show; the list stays null until it is set.
 */
using PelvoVia;
using System.Collections.Generic;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class ShowWidgetView
    {
        public List<WidgetConfigurationView> AllWidgets { get; set; }
    }
}
