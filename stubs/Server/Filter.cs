// Stand-in for the server client library's list filter: the GUI adds filter elements, the
// server keeps the objects that match all of them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CALBEREL.Atlas.Server;

namespace CALBEREL.Atlas.Visualization
{
    public static partial class ATVisualFilterService
    {
        public enum Operators { Contains_Icase, LIKE_FULLTEXT, LIKE, VFCO_CONTAINS, Equal }
    }

    public interface IATVisualFilterElement
    {
        object FilterValue { get; set; }
        ATVisualFilterService.Operators CompareOperator { get; set; }
    }

    public partial class ATVisualFilter
    {
        private class Element : IATVisualFilterElement
        {
            public string Name;
            public object FilterValue { get; set; }
            public ATVisualFilterService.Operators CompareOperator { get; set; }
        }

        private readonly List<Element> m_elements = new List<Element>();

        public IATVisualFilterElement AddFilterElement(string a_name)
        {
            var element = new Element { Name = a_name };
            m_elements.Add(element);
            return element;
        }

        public void RemoveAllFilterElements()
        {
            m_elements.Clear();
        }

        /// <summary>Containers always match; a leaf matches when every element matches it. An element named as a value of the object's data looks at that value; a "*.Fulltext" element at the name and every value; others at the name. Equal compares whole texts, the others look for the text.</summary>
        public bool Matches(ATServerObject a_object)
        {
            if (a_object.Data == null) return true;
            return m_elements.All(e => Texts(a_object, e.Name).Any(t => Matches(t ?? string.Empty, e)));
        }

        private static IEnumerable<string> Texts(ATServerObject a_object, string a_elementName)
        {
            PropertyInfo named = ATServer.ToObjectData(a_object)?.GetType().GetProperty(a_elementName);
            if (named != null)
            {
                yield return Convert.ToString(named.GetValue(ATServer.ToObjectData(a_object)));
                yield break;
            }
            yield return a_object.Name;
            if (!a_elementName.EndsWith(".Fulltext")) yield break;
            object data = ATServer.ToObjectData(a_object);
            foreach (PropertyInfo property in data.GetType().GetProperties())
            {
                object value = property.GetValue(data);
                foreach (object item in value is System.Collections.IEnumerable items && !(value is string) ? items.Cast<object>() : new[] { value })
                {
                    yield return Convert.ToString(item);
                }
            }
        }

        private static bool Matches(string a_text, Element a_element)
        {
            string value = Convert.ToString(a_element.FilterValue) ?? string.Empty;
            return a_element.CompareOperator == ATVisualFilterService.Operators.Equal ? string.Equals(a_text, value, StringComparison.OrdinalIgnoreCase)
                : a_text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
