// Stand-in for the Netron Lithium diagram library: a shape of the tree that LithiumControl draws.
namespace Netron.Lithium
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public enum BasicShapeType
    {
        Rectangle,
        RoundedRectangle,
    }

    public class ShapeBase
    {
        private readonly List<ShapeBase> childNodes = new List<ShapeBase>();
        private readonly BasicShapeType shapeType;
        private string text;
        private bool visible = true;
        private bool expanded;
        private Point location;
        private Size size;
        private Color shapeColor = Color.SteelBlue;

        internal ShapeBase(string text, BasicShapeType shapeType)
        {
            this.shapeType = shapeType;
            Text = text;
        }

        /// <summary>
        /// Setting the text sizes the shape to its first line; Fit sizes it to all lines.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Measure(text.Split('\n')[0]);
            }
        }

        /// <summary>
        /// A hidden shape is not drawn, nor is what hangs below it.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; }
        }

        internal Size Size
        {
            get { return size; }
        }

        public Color ShapeColor
        {
            get { return shapeColor; }
            set { shapeColor = value; }
        }

        internal BasicShapeType ShapeType
        {
            get { return shapeType; }
        }

        public IList<ShapeBase> ChildNodes
        {
            get { return childNodes.AsReadOnly(); }
        }

        internal Rectangle Rectangle
        {
            get { return new Rectangle(location, size); }
        }

        /// <summary>
        /// The visible children, when this shape is expanded.
        /// </summary>
        internal IEnumerable<ShapeBase> Shown
        {
            get { return expanded ? childNodes.FindAll(delegate(ShapeBase child) { return child.Visible; }) : new List<ShapeBase>(); }
        }

        public ShapeBase AddChild(string text, BasicShapeType shapeType)
        {
            ShapeBase child = new ShapeBase(text, shapeType);
            childNodes.Add(child);
            return child;
        }

        public void Fit()
        {
            Measure(text);
        }

        /// <summary>
        /// Shows the shape's whole subtree.
        /// </summary>
        public void Expand()
        {
            expanded = true;
            foreach (ShapeBase child in childNodes)
            {
                child.Expand();
            }
        }

        private void Measure(string shownText)
        {
            Size textSize = TextRenderer.MeasureText(shownText, Control.DefaultFont);
            size = new Size(Math.Max(textSize.Width + 20, 60), textSize.Height + 12);
        }
    }
}
