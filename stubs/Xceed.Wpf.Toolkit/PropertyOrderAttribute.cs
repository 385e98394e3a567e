// Stand-in for the Extended WPF Toolkit's PropertyOrderAttribute, which no package registry here
// serves. It only keeps the order that the property grid sorts rows by.
using System;

namespace Xceed.Wpf.Toolkit.PropertyGrid.Attributes
{
    public class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }
}
