/*
 * Wraps one XmlNode that belongs to the builder's XmlDocument and writes XAML attributes and
 * nested children onto it. The node is named by the type's short Name, without a namespace, so the
 * type must resolve through the builder's default WPF mapping. SetBinding and SetValue share one
 * upsert: they reuse the attribute named after the dependency property or append it, and then
 * overwrite its value.
 */
using System;
using System.Linq;
using System.Windows;
using System.Xml;

namespace Melririx.Utils.Xaml
{
    internal class utDataTemplateElement : utIDataTemplateElement
    {
        private XmlDocument _templateXaml;
        private XmlNode _innerNode;

        public utDataTemplateElement(Type type, XmlDocument templateXml)
        {
            _templateXaml = templateXml;
            _innerNode = _templateXaml.CreateElement(type.Name);
        }

        public utDataTemplateElement(XmlNode node, XmlDocument templateXml)
        {
            _innerNode = node;
            _templateXaml = templateXml;
        }

        #region utIDataTemplateElement Members

        public void SetBinding(DependencyProperty dp, string binding)
        {
            // The attribute is looked up by dp.Name, so setting the same property twice replaces
            // the old value instead of adding a duplicate.
            XmlAttribute prop = _innerNode.Attributes[dp.Name];
            if (prop == null)
            {
                prop = _innerNode.Attributes.Append(_templateXaml.CreateAttribute(dp.Name));
            }
            // The doubled braces become literal braces, so "Binding Path=Name" is written as
            // "{Binding Path=Name}".
            prop.Value = string.Format("{{{0}}}", binding);
        }


        public void SetValue(DependencyProperty dp, string value)
        {
            XmlAttribute prop = _innerNode.Attributes[dp.Name];
            if (prop == null)
            {
                prop = _innerNode.Attributes.Append(_templateXaml.CreateAttribute(dp.Name));
            }
            prop.Value = value;
        }

        public void AppendChild(utIDataTemplateElement element)
        {
            // The child's node must have been created on the same XmlDocument for
            // XmlNode.AppendChild to accept it.
            _innerNode.AppendChild((element as utDataTemplateElement)._innerNode);
        }

        #endregion

        public XmlNode GetInnerNode()
        {
            return _innerNode;
        }
    }
}
