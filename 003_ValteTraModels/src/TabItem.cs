/*
 * A mutable tab entry holding an app id, a label, a link, an image, an order and a recent marker,
 * with no logic.
 */
using System.ComponentModel;

namespace ValteTra.Models
{
    public class TabItem : IPathKeyable, ITabItem, INotifyPropertyChanged
    {
        public int AppId { get; set; }
        public string TabLabel { get; set; }
        public string Href { get; set; }
        public string Image { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// An int here but a double on MigrationAlert.
        /// </summary>
        public int IsRecent { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
