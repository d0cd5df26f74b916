// Stand-in for the host's Autodesk.Revit.DB: a plain in-memory document with elements, views,
// parameters, geometry and transactions. Only what the parts call, plus ways to build input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public bool Equals(ElementId other) => other is not null && other.Value == Value;

        public override bool Equals(object obj) => Equals(obj as ElementId);

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }

    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public Document Document { get; internal set; }

        public virtual string Name { get; set; } = "";

        /// <summary>The stand-in's way to give an element a parameter.</summary>
        public Parameter AddParameter(string name, string value = null, bool isReadOnly = false)
        {
            var parameter = new Parameter(isReadOnly);
            parameter.Set(value);
            _parameters[name] = parameter;
            return parameter;
        }

        /// <summary>The element's parameter of that name, or null.</summary>
        public Parameter LookupParameter(string name) =>
            _parameters.TryGetValue(name, out var parameter) ? parameter : null;
    }

    public class Parameter
    {
        private string _value;

        internal Parameter(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
        }

        public bool IsReadOnly { get; }

        public bool Set(string value)
        {
            _value = value;
            return true;
        }

        public string AsString() => _value;
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        /// <summary>The stand-in's way to put an element into the document; it gets the next id.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_elements.Count + 1);
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;
    }

    public class Family : Element
    {
    }

    public class ElementType : Element
    {
        /// <summary>
        /// The host renders a preview of the type; the stand-in gives a blank image of that size.
        /// </summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) =>
            new System.Drawing.Bitmap(size.Width, size.Height);
    }

    public class HostObjAttributes : ElementType
    {
    }

    public class WallType : HostObjAttributes
    {
        public WallKind Kind { get; set; }
    }

    public enum WallKind
    {
        Basic = 1,
        Curtain = 2
    }

    public class FamilySymbol : ElementType
    {
        public Family Family { get; set; }
    }

    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol { get; set; }
    }

    public class View : Element
    {
        private string _name = "";

        /// <summary>Refuses a name that another view of the document holds, as the host does.</summary>
        public override string Name
        {
            get => _name;
            set
            {
                if (Document != null && Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                {
                    throw new ArgumentException("The name \"" + value + "\" is already in use.");
                }
                _name = value;
            }
        }
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    /// <summary>
    /// The stand-in applies changes at once, so a transaction only marks where they begin and end.
    /// </summary>
    public class Transaction : IDisposable
    {
        public Transaction(Document document, string name)
        {
        }

        public void Start()
        {
        }

        public void Commit()
        {
        }

        public void Dispose()
        {
        }
    }
}
