/*
 * Spring.NET after-returning advice that raises PropertyChanged once a one-argument setter returns
 * on the advised object, naming the property by the setter's name without set_. The sender is the
 * proxy assigned through TargetProxy, so listeners get a null sender until it is set.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Spring.Aop;
using Spring.Aop.Framework;

namespace Melririx.Utils.Aop
{
    class utNotifyPropertyChangedMixin : INotifyPropertyChanged, ITargetAware, IAfterReturningAdvice
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region IAfterReturningAdvice Members

        public void AfterReturning(object returnValue, MethodInfo method, object[] args, object target)
        {
            // For set_Name this passes "Name"; indexer setters have two or more parameters and
            // raise nothing.
            if (method.Name.StartsWith("set_") && method.GetParameters().Length == 1)
                this.RaisePropertyChanged(
                    method.Name
                        .Remove(0, 4));
        }

        #endregion

        #region ITargetAware Members

        /// <summary>
        /// Write-only from outside; read only as the event sender.
        /// </summary>
        public IAopProxy TargetProxy { private get; set; }

        #endregion

        #region Helper Methods

        private void RaisePropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(
                    this.TargetProxy,
                    new PropertyChangedEventArgs(propertyName)
                );
        }

        #endregion
    }
}
