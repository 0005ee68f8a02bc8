// Stand-in for the Revit host's API (RevitAPI.dll / RevitAPIUI.dll), which only the host program
// provides. It holds just the types and members this project calls, with plain in-memory
// behaviour so that the project's code can run outside the host. Not Revit itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value) { Value = value; }
        public long Value { get; }
        public override string ToString() => Value.ToString();
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
    }

    /// <summary>A model: the elements that were added to it.</summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private long _nextId = 1;

        public IEnumerable<Element> Elements => _elements;

        /// <summary>
        /// Revit has no such method; its elements are made by creation methods inside an open
        /// transaction. This stub adds any element at once and gives it ids 1, 2, 3 in the order of
        /// adding.
        /// </summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements.Add(element);
            return element;
        }
    }

    public class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();

        public ElementId Id { get; internal set; } = new ElementId(-1);
        public Document Document { get; internal set; }
        public virtual string Name { get; set; } = "";

        /// <summary>
        /// Revit has no such method; there, an element's parameters come from its category, its
        /// family, or bound project and shared parameters.
        /// </summary>
        public Parameter AddParameter(string name, bool isReadOnly = false)
        {
            var parameter = new Parameter(name, isReadOnly);
            _parameters.Add(parameter);
            return parameter;
        }

        /// <summary>The first parameter of that name, or null.</summary>
        public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Name == name);
    }

    public class Parameter
    {
        private string _value;

        public Parameter(string name, bool isReadOnly)
        {
            Name = name;
            IsReadOnly = isReadOnly;
        }

        public string Name { get; }
        public bool IsReadOnly { get; }

        public bool Set(string value)
        {
            if (IsReadOnly)
                throw new InvalidOperationException("The parameter is read-only.");
            _value = value;
            return true;
        }

        public string AsString() => _value;
    }

    public class ElementType : Element
    {
        /// <summary>The host renders a preview; this stand-in gives a blank bitmap of that size.</summary>
        public Bitmap GetPreviewImage(Size size) => new Bitmap(size.Width, size.Height);
    }

    public class FamilySymbol : ElementType { }

    public class HostObjAttributes : ElementType { }

    public enum WallKind
    {
        Unknown = -1,
        Basic = 0,
        Curtain = 1,
        Stacked = 2,
    }

    public class WallType : HostObjAttributes
    {
        public WallKind Kind { get; set; } = WallKind.Basic;
    }

    public class View : Element
    {
        private string _name = "";

        /// <summary>As in the host, a name that another view of the same document has is refused.</summary>
        public override string Name
        {
            get => _name;
            set
            {
                if (Document != null && Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("The name \"" + value + "\" is already in use.");
                _name = value;
            }
        }
    }

    public class Dimension : Element { }

    public class IndependentTag : Element { }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source) => IsAlmostEqualTo(source, 1e-9);

        public bool IsAlmostEqualTo(XYZ source, double tolerance) =>
            Math.Abs(X - source.X) <= tolerance && Math.Abs(Y - source.Y) <= tolerance && Math.Abs(Z - source.Z) <= tolerance;

        public override string ToString() => "(" + X + ", " + Y + ", " + Z + ")";
    }

    public abstract class Curve
    {
        protected readonly XYZ[] EndPoints = new XYZ[2];

        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return EndPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ endpoint1, XYZ endpoint2)
        {
            EndPoints[0] = endpoint1;
            EndPoints[1] = endpoint2;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Revit refuses any line shorter than its short curve tolerance and throws
            // ArgumentsInconsistentException. This stub refuses only end points within 1e-9 on
            // each axis, and it throws ArgumentException.
            if (endpoint1.IsAlmostEqualTo(endpoint2))
                throw new ArgumentException("The points are too close to make a line.");
            return new Line(endpoint1, endpoint2);
        }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        PrecastConcrete = 3,
        Wood = 4,
        Other = 5,
        Aluminum = 6,
    }
}
