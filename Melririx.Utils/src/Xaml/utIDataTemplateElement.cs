/*
 * Lets callers set attributes and nest children on template elements without touching their XML.
 */
using System.Windows;

namespace Melririx.Utils.Xaml
{
    public interface utIDataTemplateElement
    {
        void SetBinding(DependencyProperty dp, string binding);
        void SetValue(DependencyProperty dp, string value);
        void AppendChild(utIDataTemplateElement element);
    }
}
