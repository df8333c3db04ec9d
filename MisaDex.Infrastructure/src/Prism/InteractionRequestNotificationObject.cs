/*
 * Prism Notification payload that also implements INotifyPropertyChanged, so bound views can track
 * property changes on derived types.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Melririx.Utils;

namespace MisaDex.Infrastructure.Prism
{
    internal class InteractionRequestNotificationObject : Notification, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // The event is null when no handler has subscribed, and this check prevents a
            // NullReferenceException.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged<_Ty>(Expression<Func<_Ty>> propertyExpression)
        {
            // Gets the name from utReflection.MemberPropertyName, applied to a lambda such as ()
            // => Title.
            this.RaisePropertyChanged(utReflection.MemberPropertyName<_Ty>(propertyExpression));
        }
    }
}
