/*
 * Builds a WPF DataTemplate by writing its XAML into an XmlDocument and then parsing that text
 * with XamlReader. The constructor creates the DataTemplate root element. Elements come from
 * CreateElement, are configured through the interface, and are added under the root with
 * AppendElement. AddResourceDictionary adds merged dictionaries under the template's resources.
 * GetDataTemplate parses the current XML, so it should run after everything else has been added.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Xml;

namespace Melririx.Utils.Xaml
{
    public class utDataTemplateBuilder
    {
        #region Private Fields

        private XmlDocument _templateXml = new XmlDocument();
        private XmlNode _templateRoot;
        private XmlNode _resourceDictionariesNode;
        private utIDataTemplateElement _lastAdded;

        #endregion

        #region Construction

        public utDataTemplateBuilder()
        { 
            _templateRoot = _templateXml.CreateElement("DataTemplate");

            _templateXml.AppendChild(_templateRoot);
        }

        #endregion

        #region Public Methods

        public void AddResourceDictionary(string source)
        {
            if (_resourceDictionariesNode == null)
            {
                // This chain is created only on the first call. The field keeps the innermost
                // MergedDictionaries node, because AppendChild returns the node it appended.
                _resourceDictionariesNode = 
                    _templateRoot.AppendChild(
                    _templateXml.CreateElement("DataTemplate.Resources"))
                    .AppendChild(
                    _templateXml.CreateElement("ResourceDictionary"))
                    .AppendChild(
                    _templateXml.CreateElement("ResourceDictionary.MergedDictionaries"));
            }

            // Each call adds its own ResourceDictionary entry, so two sources are merged in the
            // order they were added.
            var node = _resourceDictionariesNode.AppendChild(
                _templateXml.CreateElement("ResourceDictionary"));

            node.Attributes.Append(_templateXml.CreateAttribute("Source"));
            node.Attributes["Source"].Value = source;
        }

        public utIDataTemplateElement CreateElement(Type type)
        {
            return new utDataTemplateElement(type, _templateXml);
        }

        public void AppendElement(utIDataTemplateElement element)
        {
            // The element must come from this builder's CreateElement, because XmlNode.AppendChild
            // rejects nodes that belong to another XmlDocument.
            _templateRoot.AppendChild((element as utDataTemplateElement).GetInnerNode());
            _lastAdded = element;
        }

        public utIDataTemplateElement Last
        {
            get { return _lastAdded; }
        }

        public DataTemplate GetDataTemplate()
        {
            ParserContext ctx = new ParserContext();
            // The generated elements carry no xmlns attributes, so these mappings resolve
            // unprefixed names such as Grid against the WPF presentation namespace.
            ctx.XmlnsDictionary.Add("", "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
            ctx.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");

            // Every call parses the XML as it stands at that moment, so repeated calls return new,
            // independent DataTemplate instances.
            object obj = XamlReader.Parse(_templateXml.InnerXml, ctx);
            return obj as DataTemplate;
        }

        #endregion  
    }
}
