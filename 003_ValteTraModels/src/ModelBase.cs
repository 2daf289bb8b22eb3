using System;
using System.ComponentModel;
using System.Dynamic;

namespace ValteTra.Models
{
    /// <summary>
    /// The base of the models whose setters raise their own change notifications; DoNotNotify keeps
    /// PropertyChanged.Fody from weaving a second one into them.
    /// </summary>
    [PropertyChanged.DoNotNotify]
    public abstract class ModelBase : INotifyPropertyChanged
    {
        #region Props

        /// <summary>
        /// The names that setters raise for members shared by several models.
        /// </summary>
        public static class Props
        {
            public const string Href = "Href";
            public const string Image = "Image";
            public const string Label = "Label";
            public const string Url = "Url";
            public const string IsWebLink = "IsWebLink";
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the name of the member that the selector reads, as in x => x.LogID.
        /// </summary>
        protected void NotifyPropertyChanged(Func<dynamic, object> selector)
        {
            var member = new MemberNameRecorder();
            selector(member);
            this.OnPropertyChanged(member.Name);
        }

        /// <summary>
        /// Records the name of the member read from it, and reads as null.
        /// </summary>
        private sealed class MemberNameRecorder : DynamicObject
        {
            public string Name { get; private set; }

            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                this.Name = binder.Name;
                result = null;
                return true;
            }
        }

        #endregion
    }

    /// <summary>
    /// Marks a model that a view keys by a path.
    /// </summary>
    public interface IPathKeyable
    {
    }

    /// <summary>
    /// Marks a model shown as a tab.
    /// </summary>
    public interface ITabItem
    {
    }
}
