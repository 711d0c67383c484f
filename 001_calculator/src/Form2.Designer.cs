using System;
using System.Drawing;
using System.Windows.Forms;

namespace calculator
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.areasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perimetersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblA1 = new System.Windows.Forms.Label();
            this.lblA2 = new System.Windows.Forms.Label();
            this.lblA3 = new System.Windows.Forms.Label();
            this.lblA4 = new System.Windows.Forms.Label();
            this.lblA5 = new System.Windows.Forms.Label();
            this.txtA1 = new System.Windows.Forms.TextBox();
            this.txtA2 = new System.Windows.Forms.TextBox();
            this.txtA3 = new System.Windows.Forms.TextBox();
            this.txtA4 = new System.Windows.Forms.TextBox();
            this.txtA5 = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.lblErrorArea = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.areasToolStripMenuItem,
            this.volumesToolStripMenuItem,
            this.surfaceAreasToolStripMenuItem,
            this.perimetersToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // areasToolStripMenuItem
            // 
            this.areasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("Square", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Rectangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Circle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Ellipse", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Triangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Equilateral Triangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Isosceles Triangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Scalene Triangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Paralellogram", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Trapezium", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Pentagon", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Hexagon", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Sector", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Shaded Circle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Parabola", null, this.Shape_Click)});
            this.areasToolStripMenuItem.Name = "areasToolStripMenuItem";
            this.areasToolStripMenuItem.Text = "Areas";
            // 
            // volumesToolStripMenuItem
            // 
            this.volumesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("Cube", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cuboid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Rectangular Prism", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Prism", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Sphere", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Hemisphere", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Partially Filled Sphere", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Ellipsoid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Torus", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cylinder", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("CylinderWithThickness", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cylinder With Hemisphere Ends", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cylinder With One Dome", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cone", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Frustum", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Barrel", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("GrainBin", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Trapezoid Tank", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Wedge", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Polygon", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Square Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Rectangular Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Triangular Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Pentagonal Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Tetrahedron", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Octahedron", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Dodecahedron", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Icosahedron", null, this.Shape_Click)});
            this.volumesToolStripMenuItem.Name = "volumesToolStripMenuItem";
            this.volumesToolStripMenuItem.Text = "Volumes";
            // 
            // surfaceAreasToolStripMenuItem
            // 
            this.surfaceAreasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("Cube", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cuboid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Rectangular Prism", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Circular Prism", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Triangular Prism", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Sphere", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Torus", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cylinder", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Cone", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Square Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Triangular Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Pentagonal Pyramid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Tetrahedron", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Octahedron", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Dodecahedron", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Icosahedron", null, this.Shape_Click)});
            this.surfaceAreasToolStripMenuItem.Name = "surfaceAreasToolStripMenuItem";
            this.surfaceAreasToolStripMenuItem.Text = "Surface Areas";
            // 
            // perimetersToolStripMenuItem
            // 
            this.perimetersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("Square", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Rectangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Triangle", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Parallelogram", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Rhombus", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Trapezoid", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Quadrilateral", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("RegularPolygon", null, this.Shape_Click),
            new System.Windows.Forms.ToolStripMenuItem("Hexagon", null, this.Shape_Click)});
            this.perimetersToolStripMenuItem.Name = "perimetersToolStripMenuItem";
            this.perimetersToolStripMenuItem.Text = "Perimeters";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(12, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 180);
            this.panel2.TabIndex = 1;
            // 
            // lblA1 .. lblA5, txtA1 .. txtA5
            // 
            this.lblA1.Location = new System.Drawing.Point(12, 225);
            this.lblA1.Name = "lblA1";
            this.lblA1.Size = new System.Drawing.Size(160, 20);
            this.txtA1.Location = new System.Drawing.Point(180, 222);
            this.txtA1.Name = "txtA1";
            this.txtA1.Size = new System.Drawing.Size(120, 20);
            this.txtA1.TabIndex = 2;
            this.lblA2.Location = new System.Drawing.Point(12, 251);
            this.lblA2.Name = "lblA2";
            this.lblA2.Size = new System.Drawing.Size(160, 20);
            this.txtA2.Location = new System.Drawing.Point(180, 248);
            this.txtA2.Name = "txtA2";
            this.txtA2.Size = new System.Drawing.Size(120, 20);
            this.txtA2.TabIndex = 3;
            this.lblA3.Location = new System.Drawing.Point(12, 277);
            this.lblA3.Name = "lblA3";
            this.lblA3.Size = new System.Drawing.Size(160, 20);
            this.txtA3.Location = new System.Drawing.Point(180, 274);
            this.txtA3.Name = "txtA3";
            this.txtA3.Size = new System.Drawing.Size(120, 20);
            this.txtA3.TabIndex = 4;
            this.lblA4.Location = new System.Drawing.Point(12, 303);
            this.lblA4.Name = "lblA4";
            this.lblA4.Size = new System.Drawing.Size(160, 20);
            this.txtA4.Location = new System.Drawing.Point(180, 300);
            this.txtA4.Name = "txtA4";
            this.txtA4.Size = new System.Drawing.Size(120, 20);
            this.txtA4.TabIndex = 5;
            this.lblA5.Location = new System.Drawing.Point(12, 329);
            this.lblA5.Name = "lblA5";
            this.lblA5.Size = new System.Drawing.Size(160, 20);
            this.txtA5.Location = new System.Drawing.Point(180, 326);
            this.txtA5.Name = "txtA5";
            this.txtA5.Size = new System.Drawing.Size(120, 20);
            this.txtA5.TabIndex = 6;
            // 
            // lblResult, txtResult
            // 
            this.lblResult.Location = new System.Drawing.Point(330, 225);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(60, 20);
            this.lblResult.Text = "Result";
            this.txtResult.Location = new System.Drawing.Point(392, 222);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(180, 20);
            this.txtResult.TabIndex = 7;
            // 
            // lblErrorArea
            // 
            this.lblErrorArea.ForeColor = System.Drawing.Color.Red;
            this.lblErrorArea.Location = new System.Drawing.Point(330, 251);
            this.lblErrorArea.Name = "lblErrorArea";
            this.lblErrorArea.Size = new System.Drawing.Size(242, 40);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblA1);
            this.Controls.Add(this.txtA1);
            this.Controls.Add(this.lblA2);
            this.Controls.Add(this.txtA2);
            this.Controls.Add(this.lblA3);
            this.Controls.Add(this.txtA3);
            this.Controls.Add(this.lblA4);
            this.Controls.Add(this.txtA4);
            this.Controls.Add(this.lblA5);
            this.Controls.Add(this.txtA5);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lblErrorArea);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.Text = "Calculator";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem areasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surfaceAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perimetersToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblA1;
        private System.Windows.Forms.Label lblA2;
        private System.Windows.Forms.Label lblA3;
        private System.Windows.Forms.Label lblA4;
        private System.Windows.Forms.Label lblA5;
        private System.Windows.Forms.TextBox txtA1;
        private System.Windows.Forms.TextBox txtA2;
        private System.Windows.Forms.TextBox txtA3;
        private System.Windows.Forms.TextBox txtA4;
        private System.Windows.Forms.TextBox txtA5;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label lblErrorArea;
        private System.Windows.Forms.Timer timer1;

        // Drawing surfaces, taken from panel2 in Form2_Load.
        private Graphics formGraphics;
        private Graphics PanelCanvas;
        private Graphics PanelCanvasSecond;
        // Outline, second outline, dash-dot (style set in Form2_Load), shading and dimension pens.
        private Pen myPen = new Pen(Color.Black, 2);
        private Pen myPen1 = new Pen(Color.Blue, 2);
        private Pen myPen2 = new Pen(Color.Black, 1);
        private Pen myPen3 = new Pen(Color.LightGray, 18);
        private Pen mypen4 = new Pen(Color.Red, 1);
        // Fill and label brush, text brush, and the small font for exponents.
        private Brush brush = new SolidBrush(Color.SteelBlue);
        private Brush brush1 = new SolidBrush(Color.Black);
        private Font ssFont = new Font("Microsoft Sans Serif", 6F);
        private double pi = Math.PI;
        // The chosen category ("Areas", "Volumes", "Surface Areas", "Perimeters") and shape.
        private string Category;
        private string shape;
    }
}
