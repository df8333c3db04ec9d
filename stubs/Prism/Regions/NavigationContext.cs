// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): the target of one navigation and its query parameters.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public class NavigationContext
    {
        public NavigationContext(Uri uri)
        {
            this.Uri = uri;
            string text = uri.OriginalString;
            int query = text.IndexOf('?');
            this.Parameters = new UriQuery(query < 0 ? null : text.Substring(query));
        }

        public Uri Uri { get; private set; }

        public UriQuery Parameters { get; private set; }
    }
}
