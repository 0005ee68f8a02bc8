/*
 * Holds the placement data of one Revit element: its id, insertion point and host, plus optional
 * facing direction, hand direction and rotation, all readable and replaceable through plain
 * properties with no checks.
 */
using Autodesk.Revit.DB;

namespace DorroRia.Revit.Extentions.Forms
{
    public class SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        /// <summary>
        /// Chains to the primary constructor first, so id, insertion point and host are stored
        /// before the three extra values are assigned.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation) : this(id, insertionPoint, host)
        {
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }

        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        /// <summary>
        /// When only the primary constructor is used, facing and hand orientation stay null and
        /// rotation stays 0.
        /// </summary>
        private ElementId _id = id;

        private XYZ _insertionPoint = insertionPoint;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        public Element Host
        {
            get => _host;
            set => _host = value;
        }

        private Element _host = host;
        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }

        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }
    }
}
