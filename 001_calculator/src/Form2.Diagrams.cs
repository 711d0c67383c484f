/*
 * Draws a small labelled sketch and a formula legend for the chosen category and shape, then
 * prepares the input boxes that feed the calculation. Draw reads Category and shape and picks one
 * case in a two-level switch. Each case paints with formGraphics, the shared pens myPen, myPen1,
 * myPen2, myPen3 and mypen4, the brushes brush and brush1 and the small exponent font ssFont. It
 * then sets the text and visibility of the lblA and txtA pairs and attaches one of
 * Area_TextChanged, Volume_TextChanged, SurfaceArea_TextChanged or Perimeter_TextChanged to the
 * boxes whose values the shape needs. The sphere and torus cases build textured pens from the
 * bgSphere and Torus1 bitmaps in Properties.Resources and dispose them after one draw call.
 * formGraphics, Category and shape must already be set, and Draw itself never clears the surface
 * before painting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;

namespace calculator
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Draws the diagram and formula for the current Category and shape, then shows the input
        /// boxes and subscribes them to the matching calculation. The diagram sits left of about x
        /// = 150 and the formula text starts at x = 150. Every box that gets a handler also gets a
        /// label and is made visible. A Category or shape matching no case draws nothing and leaves
        /// every control as it was.
        /// </summary>
        private void Draw()
        {
            // Category is matched exactly and case-sensitively against "Areas", "Volumes",
            // "Surface Areas" and "Perimeters". Only shape is lowercased before matching.
            switch (Category)
            {
                // Every case in this section attaches Area_TextChanged and no other handler.
                // Handlers are only ever added, never removed, so a box that was subscribed here
                // and is later reused by a shape from another category carries both handlers from
                // then on, and both run on each change to its text.
                case "Areas":
                    // shape must not be null once Category matches, because ToLower is called on
                    // it. Lowercasing follows the current culture's rules, and each case label
                    // below is compared with the result as written.
                    switch (shape.ToLower())
                    {
                        // The square is 80 pixels on a side, from (10, 10) to (90, 90). The red
                        // dimension line under it at y 95 spans the same 80 pixels, from x 10 to x
                        // 90, and the "a" label at x 50 sits at its midpoint, just below the line.
                        case "square":
                            // DrawPolygon closes the outline by itself, so repeating the first
                            // point only adds a zero-length edge.
                            formGraphics.DrawPolygon(myPen,new[] { new Point(10, 10), new Point(10, 90), new Point(90, 90),new Point(90, 10),new Point(10, 10) });
                            formGraphics.DrawLine(mypen4,10,95,90,95);
                            formGraphics.DrawString("a", this.Font, brush1, 50, 95);
                            // The formula legend starts at x 150, well clear of the square's right
                            // edge at x 90. Most cases in this method place their legend in this
                            // same column, so the left part of the panel holds the sketch and the
                            // right part holds the text.
                            formGraphics.DrawString("Side :  a ", this.Font, brush1, 150, 20);
                            // Exponents are drawn as separate strings in ssFont, 4 pixels above
                            // the formula line, with leading spaces moving the digit to sit after
                            // the symbol it raises. Here, "Area : a" is drawn at y 40 and the "2"
                            // at y 36. Changing the formula text or the font means adjusting these
                            // spaces and offsets together.
                            formGraphics.DrawString("        2 ", ssFont, brush1, 150, 36);
                            formGraphics.DrawString("Area : a ", this.Font, brush1, 150, 40);
                            // Only the first box is needed for a square. With a side of 5, the
                            // area is 5 * 5 = 25. Boxes 2 to 5 are not touched here, so they keep
                            // whatever visibility an earlier shape gave them.
                            txtA1.Visible = true;
                            lblA1.Text = "Side";
                            lblA1.Visible = true;
                            // Every call of Draw adds one more TextChanged subscription with +=.
                            // Nothing in this method removes earlier subscriptions, so running
                            // Draw again for the same box makes the handler run once for each
                            // call.
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            break;

                        // With L = 3 and W = 4, the area is 12.
                        case "rectangle":
                            // The rectangle covers x 10 to 110 and y 15 to 80, so it is 100 by 65
                            // pixels. The horizontal red line at y 85 spans its width and carries
                            // the W label below it. The vertical red line at x 115 spans its
                            // height and carries the L label beside it.
                            formGraphics.DrawPolygon(myPen,new[] { new Point(10, 15), new Point(110, 15), new Point(110, 80), new Point(10, 80) });//Draw Rectangle
                            formGraphics.DrawLine(mypen4, 10, 85, 110,85);
                            formGraphics.DrawLine(mypen4, 115, 15, 115, 80);
                            formGraphics.DrawString("L", this.Font, brush1, 120,45);
                            formGraphics.DrawString("W", this.Font, brush1, 60, 90);
                            // The legend lines are spaced 20 pixels apart from y 20 downward: the
                            // formula first, then one line for each symbol. Most later cases
                            // follow this spacing, so a new legend line in any case normally goes
                            // 20 pixels below the last one.
                            formGraphics.DrawString("Area     : L  *  W", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Length :  L ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Width   :  W", this.Font, brush1, 150, 60);
                            // Box 1 is labelled Length and box 2 Width, the same order as L then W
                            // in the formula. Because the area is a product, typing the two values
                            // the other way round gives the same result.
                            txtA2.Visible = true;
                            txtA1.Visible = true;
                            lblA1.Text = "Length";
                            lblA1.Visible = true;
                            lblA2.Text = "Width";
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            break;

                        // With radius r = 3, the area is 9π ≈ 28.27.
                        case "circle":
                            // The circle's bounding box is 80 pixels square at (5, 5), which puts
                            // its centre at (45, 45) and its radius at 40. The red line drawn a
                            // few lines below runs along y 45 from the left edge at x 5 to that
                            // centre, so it is exactly one radius long.
                            formGraphics.DrawEllipse(myPen, 5, 5, 80, 80);
                            formGraphics.DrawString("               2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Area     :  π  *  r", this.Font, brush1, 150,20);
                            formGraphics.DrawString("Radius :  r", this.Font, brush1, 150, 40);
                            formGraphics.DrawLine(mypen4, 5, 45, 45, 45);
                            // The "r" label sits at (15, 30), above the red radius line at y 45,
                            // so the text does not cover the line.
                            formGraphics.DrawString("r", this.Font, brush1, 15, 30);
                            txtA1.Visible = true;
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);                           
                            break;

                        // a and b are the half-axes of the 100 by 50 ellipse centred at (51, 45).
                        // With a = 3 and b = 2, the area is 6π ≈ 18.85.
                        case "ellipse":
                            formGraphics.DrawEllipse(myPen,1,20, 100,50);
                            // These two red lines are the full axes of the ellipse. The vertical
                            // one spans its 50 pixel height at x 50, and the horizontal one spans
                            // its 100 pixel width at y 45, so each half-axis is half of the line
                            // drawn.
                            formGraphics.DrawLine(mypen4,50,20,50,70);
                            formGraphics.DrawLine(mypen4, 1, 45, 100, 45);
                            // The half-axis line is split into two pieces, 5 to 15 and 30 to 50,
                            // to leave a gap for the "a" drawn at x 17. The b line below is split
                            // the same way around its label at y 27.
                            formGraphics.DrawLine(mypen4, 5, 40, 15, 40);
                            formGraphics.DrawLine(mypen4, 30, 40, 50, 40);
                            formGraphics.DrawString("a", this.Font, brush1, 17, 34);
                            formGraphics.DrawLine(mypen4, 60, 20, 60, 30);
                            formGraphics.DrawLine(mypen4, 60, 40, 60, 45);
                            formGraphics.DrawString("b", this.Font, brush1, 53, 27);
                            // In this legend the area line sits at y 40 and the radius line at y
                            // 20, the reverse of most other cases, which put the formula on the
                            // first line.
                            formGraphics.DrawString("Area     : π  *  a  *  b", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Radius :  a,  b ", this.Font, brush1, 150, 20);
                            txtA1.Visible = true;
                            txtA2.Visible = true;
                            // Radius 1 in box 1 is the half-axis a and Radius 2 in box 2 is b. The
                            // area is their product times π, so swapping the two entries gives the
                            // same number.
                            lblA1.Text = "Radius 1";
                            lblA2.Text = "Radius 2";
                            lblA1.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);                            
                            break;

                        // With side a = 2, the area is √3/4 * 4 ≈ 1.732.
                        case "equilateral triangle":
                            // The triangle has its apex at (50, 8) and a 95 pixel base along y 85,
                            // from x 5 to x 100. The closing point repeats the apex, as in the
                            // square above.
                            formGraphics.DrawPolygon(myPen,new[] { new Point(50, 8), new Point(5, 85), new Point(100, 85), new Point(50, 8) });
                            formGraphics.DrawString("                2 ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Area   : √3/4  * a ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Side   : a", this.Font, brush1, 150, 40);
                            // One "a" label goes beside each side: the left side at x 5, the right
                            // side at x 90, and under the base at y 92. This shows that all three
                            // sides carry the same value.
                            formGraphics.DrawString("a",this.Font,brush1,5,40);
                            formGraphics.DrawString("a", this.Font, brush1,90,40);
                            formGraphics.DrawString("a", this.Font, brush1,50, 92);
                            // A single box is enough because all three sides are equal, so one
                            // side length fixes the whole triangle.
                            lblA1.Text = "Side";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);                            
                            break;

                        // With side L = 2, the area is 3√3/2 * 4 ≈ 10.39.
                        case "hexagon":
                            // Six points form the hexagon, with vertical sides at x 10 and x 80,
                            // an upper peak at y 15 and a lower peak at y 74. The "L" label is
                            // placed just inside the left side at (12, 38).
                            formGraphics.DrawPolygon(myPen,new[] { new Point(10, 30), new Point(43, 15), new Point(80, 30), new Point(80, 57), new Point(45, 74), new Point(10, 57) });
                            formGraphics.DrawString("L", this.Font, brush1, 12, 38);
                            formGraphics.DrawString("                            2 ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Area                 : 3 √3 / 2  *  L ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Length of Side : L", this.Font, brush1, 150, 40);
                            // Box 1, labelled Length, is the side L in the legend. It is the only
                            // input for this shape.
                            lblA1.Text = "Length";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);     
                            break;

                        // Box 1 is the base a and box 2 is the equal side b. The height comes from
                        // them: with a = 6 and b = 5, h = √(25 − 9) = 4 and the area is 1/2 * 6 *
                        // 4 = 12. The side must be more than half the base, or there is no real
                        // height.
                        case "isosceles triangle":
                            formGraphics.DrawPolygon(myPen, new[] { new Point(98, 90), new Point(25, 3), new Point(1, 90), new Point(98, 90) });
                            // The red line falls straight down from the apex (25, 3) to the base
                            // at y 90, marking the height h. Its label is drawn at (30, 28), just
                            // to the right of the line.
                            formGraphics.DrawLine(mypen4,25,3,25,90);
                            formGraphics.DrawString("h", this.Font, brush1, 30, 28);
                            formGraphics.DrawString("a", this.Font, brush1, 25, 100);
                            // The two "b" labels sit beside the left and right slanted sides,
                            // marking them as the two equal sides. The single "a" below the base
                            // at y 100 marks the third side.
                            formGraphics.DrawString("b", this.Font, brush1, 2, 40);
                            formGraphics.DrawString("b", this.Font, brush1, 85, 40);
                            formGraphics.DrawString("Area    : 1/2 *  a  *  h", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Base   : a", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height : h", this.Font, brush1, 150, 60);
                            // Two exponent rows are needed because the h formula at y 80 and the
                            // expanded area formula at y 100 each carry squares. Each row sits 4
                            // pixels above its own line.
                            formGraphics.DrawString("           2            2", ssFont, brush1, 150, 76);
                            formGraphics.DrawString("h         : √ b  –  1/4   *   a ", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("                      2          2 ", ssFont, brush1, 150, 96);
                            formGraphics.DrawString("Area    : 1/2  *  a  *  √ b  – 1/4  *  a ", this.Font, brush1, 150, 100);
                            // Box 1 is Base and box 2 is the equal Side, so for the example above
                            // the values are typed as 6 and then 5.
                            lblA1.Text = "Base";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Side";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);                            
                            break;

                        // With width 6 and length 4, the area is 2 * 24 / 3 = 16.
                        case "parabola":
                            // GDI+ measures arc angles clockwise from the x-axis, so a start of
                            // -45 is up and to the right, and a negative sweep runs
                            // counterclockwise. The 90 degree sweep therefore covers only the top
                            // cap of the tall 205 by 300 ellipse, whose top is at y 15. Seen
                            // alone, that cap reads as a downward-opening parabola.
                            formGraphics.DrawArc(myPen,5,15,205,300,-45,-90);
                            // The top of the arc is at (107.5, 15) and the cap reaches past x 150.
                            // For that reason the formula is not placed in the usual right-hand
                            // column but written at x 10, y 90, below the cap's ends, running
                            // across the panel.
                            formGraphics.DrawString("  Area : 2 * ( Parabola Width * Parabola Length ) / 3", this.Font, brush1, 10, 90);
                            // Box 1 is the base width and box 2 the length. The area formula
                            // multiplies the two, so entering them in either order gives the same
                            // result.
                            lblA1.Text = "ParabolaBase Width";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Parabola Length";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);                            
                            break;

                        // The label is spelled "paralellogram", and the shape value must lowercase
                        // to exactly this text to reach the case. The Perimeters switch spells its
                        // case "parallelogram".
                        case "paralellogram":
                            // The top edge runs from x 60 to x 160 at y 15 and the bottom edge
                            // from x 10 to x 110 at y 80, so each is 100 pixels long with a 50
                            // pixel slant. The red vertical at x 165 spans y 15 to 80 as the
                            // height, and the red horizontal at y 85 spans the bottom edge as the
                            // base.
                            formGraphics.DrawPolygon(myPen, new[]{new Point(60,15),new Point(160,15),new Point(110,80),new Point(10,80)});
                            formGraphics.DrawLine(mypen4, 165, 15, 165, 80);
                            formGraphics.DrawLine(mypen4, 10, 85, 110, 85);
                            formGraphics.DrawString("b", this.Font, brush1, 50, 90);
                            formGraphics.DrawString("h", this.Font, brush1, 150, 50);
                            // The legend starts at x 180 instead of 150 because the sketch reaches
                            // x 165 with its height line. The usual column would overlap the
                            // drawing.
                            formGraphics.DrawString("Area     : b *  h", this.Font, brush1, 180, 20);
                            formGraphics.DrawString("Base    : b ", this.Font, brush1, 180, 40);
                            formGraphics.DrawString("Height  : h ", this.Font, brush1, 180, 60);
                            txtA2.Visible = true;
                            txtA1.Visible = true;
                            // Box 1 is Height and box 2 is Base, which is the reverse of the order
                            // in the formula text "b * h".
                            lblA2.Text = "Base";
                            lblA2.Visible = true;
                            lblA1.Text = "Height";
                            lblA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);                             
                            break;

                        // Only h and p enter the shown formula. With h = 4 and p = 20, the area is
                        // 40. The Length box is still shown and subscribed.
                        case "pentagon":
                            // The pentagon spans x 10 to x 130 and y 15 to y 100, with its peak at
                            // (70, 15) and a flat bottom between x 40 and x 100. The legend's long
                            // colon padding lines the three entries up at x 150.
                            formGraphics.DrawPolygon(myPen,new[] { new Point(10, 50), new Point(70, 15), new Point(130, 50), new Point(100, 100), new Point(40, 100)});
                            formGraphics.DrawString("Area                               : ( h  *  p ) / 2", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Height                            : h ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Perimeter of Pentagon   :  p ", this.Font, brush1, 150, 60);
                            lblA1.Text = "Length";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            // Box 2 is the height h and box 3 is the perimeter p, so the example
                            // above is typed as 4 in box 2 and 20 in box 3.
                            lblA2.Text = "Height";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Perimeter Of Pentagon";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Area_TextChanged);                               
                            break;

                     
                        // The area uses Heron's rule. With sides 3, 4 and 5, s = 6 and the area is
                        // √(6 * 3 * 2 * 1) = 6. The sides must satisfy the triangle inequality for
                        // the root to be real.
                        case "scalene triangle":
                            // The triangle has its apex at (50, 12) and a base from x 5 to x 140
                            // along y 80. Its labels put b on the left side, c on the right side
                            // and a along the base.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 12), new Point(5, 80), new Point(140, 80)});
                            formGraphics.DrawString("b", this.Font, brush1, 15, 35);
                            formGraphics.DrawString("c", this.Font, brush1, 100, 35);
                            formGraphics.DrawString("a", this.Font, brush1, 60, 80);
                            formGraphics.DrawString("Area : √ s * (s - a) * ( s - b) * ( s - c)", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("s = ( a + b + c ) / 2", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Sides : a, b, c", this.Font, brush1, 150, 60);
                            // Boxes 1 to 3 hold sides a, b and c, in legend order. Heron's rule
                            // treats all three sides alike, so any order of the same three lengths
                            // gives the same area.
                            lblA1.Text = "Side a";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Side b";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            lblA3.Text = "Side c";
                            txtA3.Visible = true;
                            lblA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Area_TextChanged);                               
                            break;

                        // The two area formulas agree when the angle is given in matching units.
                        // With r = 2 and θ = 90 degrees, θ/360 * π * 4 = π. In radians, θ = π/2
                        // gives 1/2 * 4 * π/2 = π, about 3.1416 either way.
                        case "sector":
                            // The circle is 150 wide with its centre at (60, 96) and radius 75.
                            // Sweeping from -45 to -135 gives the top cap, whose ends fall near
                            // (113, 43) and (7, 43), where the two radius lines below start.
                            formGraphics.DrawArc(myPen,-15,21,150,150, -45, -90);
                            // This is a 30 pixel circle centred at (60, 115). Using the same -45
                            // and -90 angles, it draws a small top arc just above the point (60,
                            // 120) where the radius lines meet, which marks the angle θ.
                            formGraphics.DrawArc(mypen4,45,100,30,30,-45,-90);
                            formGraphics.DrawLine(myPen,8,43,60,120);
                            formGraphics.DrawLine(myPen,112,43,60,120);
                            // The legend's first line links the two angle units. With r = 2 and an
                            // arc length of π, the angle is π / 2 radians, which is the 90 degrees
                            // used in the example above.
                            formGraphics.DrawString("Radians = arclength / radius", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("                         2  ", ssFont, brush1, 150, 36);
                            formGraphics.DrawString("Area in radians = 1/2 * r * Radians", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("                                2", ssFont, brush1, 150, 56);
                            formGraphics.DrawString("Area in Degrees = θ/360 * π * r", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Radius :  r", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("Angle  :  θ   ", this.Font, brush1, 150, 100);
                            formGraphics.DrawString("θ",this.Font,brush1,55,88);
                            formGraphics.DrawString("r", this.Font, brush1, 20, 70);
                            // The five boxes are, in order: radius, angle θ, arc length, area in
                            // radians and area in degrees. This is the only Areas shape that uses
                            // all five label and box pairs.
                            lblA1.Text = "Radius";
                            lblA2.Text = "Angle θ";
                            txtA1.Visible = true;
                            txtA2.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Visible = true;
                            txtA3.Visible = true;
                            lblA3.Text = "Arc Length";
                            lblA3.Visible = true;
                            txtA4.Visible = true;
                            lblA4.Visible = true;
                            lblA4.Text = "Area(in Radians):";
                            txtA5.Visible = true;
                            lblA5.Visible = true;
                            lblA5.Text = "Area(in degrees)";
                            // txtA4 and txtA5 are made visible below but get no handler, so typing
                            // in them starts no recalculation. Only Radius, Angle and Arc Length
                            // do.
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Area_TextChanged);                               
                            break;

                        // The area is the outer disc minus the inner disc. With Ro = 5 and Ri = 3,
                        // L ≈ 78.54, S ≈ 28.27 and the ring is about 50.27. Ri must not exceed Ro
                        // for a ring to exist.
                        case "shaded circle":
                            formGraphics.DrawEllipse(myPen1,10,20,100,100);
                            // The light grey pen is 18 pixels wide and is drawn on a circle of
                            // radius 39 centred near (60, 69). It paints roughly radii 30 to 48,
                            // which shades the ring between the inner blue circle of radius 30 and
                            // the outer one of radius 50.
                            formGraphics.DrawEllipse(myPen3,21,30,78,78);
                            formGraphics.DrawEllipse(myPen1,30,40,60,60);
                            // Both radius lines start at (60, 70), the shared centre of the outer
                            // 100 pixel and inner 60 pixel circles. The Ro line runs 50 pixels to
                            // the outer edge.
                            formGraphics.DrawLine(myPen,60,70,110,70);
                            // The Ri line runs up from the centre to y 42, just inside the inner
                            // circle's top at y 40, so it stays within the inner disc it measures.
                            formGraphics.DrawLine(myPen,60,42,60,70);
                            formGraphics.DrawString("Area : L - S", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Outer Circle Area   :  L ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("In Circle Area     :    S ", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Ri",this.Font,brush1,44,50);
                            formGraphics.DrawString("Ro", this.Font, brush1, 70, 55);
                            // Box 1 is the outer radius Ro and box 2 the inner radius Ri. The
                            // example above is typed as 5 and then 3.
                            lblA1.Text = "OuterRadius(Ro):";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "InnerRadius(Ri):";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "LargeCircleArea";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "SmallCircleArea";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // txtA3 and txtA4 are shown with area labels but are not subscribed,
                            // so only the two radius boxes start Area_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            break;

                        case "trapezium":
                            // The top edge is 50 pixels long, from x 50 to x 100 at y 30, and the
                            // base is 145 pixels long, from x 5 to x 150 at y 90, giving a height
                            // of 60.
                            formGraphics.DrawPolygon(myPen,new[] { new Point(50, 30), new Point(100, 30), new Point(150, 90), new Point(5, 90) });
                            // The red height line stands at x 90, under the top edge, and runs
                            // from the base at y 90 up to y 30. The "h" label sits to its right at
                            // x 95.
                            formGraphics.DrawLine(mypen4,90,90,90,30);
                            formGraphics.DrawString("h", this.Font, brush1, 95, 60);
                            formGraphics.DrawString("b", this.Font, brush1, 70, 90);
                            formGraphics.DrawString("a", this.Font, brush1, 70, 15);
                            formGraphics.DrawString("Area : 1/2 * ( a + b ) * h", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Length : a ,  Base : b  , Height : h ", this.Font, brush1, 150, 40);
                            txtA2.Visible = true;
                            txtA1.Visible = true;
                            txtA3.Visible = true;
                            // Box 1 is Height, box 2 is the top length a, and box 3 is the base b.
                            // That differs from the order a, b, h in the formula. For example,
                            // with a = 2, b = 4 and h = 3, the area is 1/2 * 6 * 3 = 9.
                            lblA2.Text = "Length";
                            lblA2.Visible = true;
                            lblA1.Text = "Height";
                            lblA1.Visible = true;
                            lblA3.Text = "Base";
                            lblA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Area_TextChanged);                               
                            break;

                        // With base 6 and height 4, the area is 12.
                        case "triangle":
                            // Draw otherwise only ever turns controls on, so boxes not used by a
                            // shape keep whatever visibility they already had. This line is the
                            // only place in the method that hides a control.
                            lblA5.Visible = false;
                            formGraphics.DrawPolygon(myPen,new[] { new Point(75, 20), new Point(105, 80), new Point(45, 80)});
                            formGraphics.DrawString("Area = 1/2 * b * h", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Base  :  b", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height : h", this.Font, brush1, 150, 60);
                            // The triangle has a 60 pixel base from x 45 to x 105 at y 80 and its
                            // apex 60 pixels above at (75, 20). The red vertical at x 40 stands
                            // just outside the left corner and spans that 60 pixel height. The red
                            // horizontal at y 90 spans the full base.
                            formGraphics.DrawLine(mypen4,40,20,40,80);
                            formGraphics.DrawLine(mypen4,45,90,105,90);
                            formGraphics.DrawString("b", this.Font, brush1, 70, 90);
                            formGraphics.DrawString("h", this.Font, brush1, 30, 50);
                            lblA1.Text = "Base";
                            lblA2.Text = "Height";
                            txtA1.Visible = true;
                            txtA2.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Area_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Area_TextChanged);
                            break;
                    }

                    // Each category section ends with its own break after the inner switch. A
                    // switch section in C# may not fall through into the next one, so this break
                    // is required.
                    break;

                // Every case here attaches Volume_TextChanged. Many of the solids use the blue
                // myPen1 for visible edges and the thin black myPen2 for edges meant to lie
                // behind, while myPen draws the plain outlines.
                case "Volumes":


                    switch (shape.ToLower())
                    {
                        // With r1 = 3, r2 = 2 and H = 6, the bracket is (18 + 4) / 3 = 22/3, so
                        // the volume is 6 * π * 22/3 = 44π ≈ 138.2. The exponent row places its
                        // two 2s over r1 and r2.
                        case "barrel":
                            // The bounding box (10, -30, 80, 180) centres this ellipse at (50,
                            // 60). Sweeping from 50 to -50 through 0 gives the right stave. The
                            // next arc, from 130 to 230, gives the left stave. Both stop where the
                            // top and bottom rim ellipses sit, which are centred at y 18 and y
                            // 102.
                            formGraphics.DrawArc(myPen1,10,-30,80,180,50,-100);
                            formGraphics.DrawArc(myPen1,10,-30,80,180,130,100);
                            formGraphics.DrawEllipse(myPen1,16,13,68,10);
                            // Each red radius line starts at its rim's left edge and ends at x 53,
                            // just past the rims' shared centre line at x 50. The r1 and r2 labels
                            // are drawn at x 57, beyond the line ends.
                            formGraphics.DrawLine(mypen4,16,17,53,17);
                            formGraphics.DrawString("r2", this.Font, brush1, 57, 11);
                            // This middle rim is centred at y 60, the same height as the centre of
                            // the stave arcs, so it marks the widest girth r1.
                            formGraphics.DrawEllipse(myPen1,10,55,80,10);
                            formGraphics.DrawLine(mypen4,10,60,53,60);
                            formGraphics.DrawString("r1", this.Font, brush1, 57, 54);
                            formGraphics.DrawEllipse(myPen1,16,97,68,10);
                            formGraphics.DrawLine(mypen4,16,100,53,100);
                            formGraphics.DrawString("r2",this.Font,brush1,57,95);
                            formGraphics.DrawString("                                  2    2", ssFont, brush1, 120, 15);                            
                            formGraphics.DrawString("Volume         :  Height * pi * ((  2 * r1 + r2  ) / 3))", this.Font, brush1, 120, 20);
                            formGraphics.DrawString("Middle Radius:  r1", this.Font, brush1, 120, 40);
                            formGraphics.DrawString("Top Radius    :  r2", this.Font, brush1, 120, 60);
                            // Box 1 is the middle radius r1, box 2 the end radius r2 and box 3 the
                            // height. If r1 and r2 are both r, the bracket (2r² + r²) / 3 is r²,
                            // and the volume becomes the cylinder πr²H.
                            lblA1.Text = "Radius1(r1)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Radius2(r2)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height(H)";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With r = 3 and h = 4, the volume is π/3 * 9 * 4 = 12π ≈ 37.70.
                        case "cone":
                            // The two sides run from the base corners (10, 90) and (80, 90) up to
                            // the apex (40, 5), so the apex sits left of the base ellipse's centre
                            // near x 45.
                            formGraphics.DrawLine(myPen1,10,90,40,05);
                            formGraphics.DrawLine(myPen1, 40, 05, 80, 90);
                            // A 360 degree DrawArc draws the whole base ellipse, centred near (45,
                            // 92).
                            formGraphics.DrawArc(myPen1, 10, 80, 70,25,0,360);
                            formGraphics.DrawLine(mypen4,12,90,40,90);
                            // The height line stands at x 40, directly below the apex (40, 5), and
                            // stops 4 pixels short of it at y 9. Together with the red radius line
                            // along y 90 it forms a right angle at (40, 90).
                            formGraphics.DrawLine(mypen4,40,90,40,9);
                            formGraphics.DrawString("h",this.Font,brush1,51,60);
                            formGraphics.DrawString("r", this.Font, brush1, 30, 91);
                            formGraphics.DrawString("               2  ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume : π/3 * r  * h", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Radius  : r", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height  : h", this.Font, brush1, 150, 60);
                            lblA1.Text = "Radius";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Height";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // The front face is the 80 pixel square, and the back face is the same
                        // square shifted by (+20, -20). With a = 3, the volume is 27.
                        case "cube":
                            formGraphics.DrawPolygon(myPen,new[] { new Point(20, 40), new Point(100, 40), new Point(100, 120), new Point(20, 120) });
                            formGraphics.DrawLine(myPen,20,40,40,20);
                            formGraphics.DrawLine(myPen,40,20,120,20);
                            formGraphics.DrawLine(myPen,120,20,120,100);
                            formGraphics.DrawLine(myPen,120,100,100,120);
                            formGraphics.DrawLine(myPen,100,40,120,20);
                            // The three "a" labels mark a receding edge at the top left, the left
                            // side and the bottom edge. Together they show one edge in each
                            // direction, all with the same value.
                            formGraphics.DrawString("a",this.Font,brush1,15,20);
                            formGraphics.DrawString("a", this.Font, brush1, 10, 75);
                            formGraphics.DrawString("a", this.Font, brush1, 55, 120);
                            formGraphics.DrawString("Side                  :  a", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("                   3", ssFont, brush1, 150,16);
                            formGraphics.DrawString("Volume              :  a", this.Font, brush1, 150, 20);
                            // A cube needs only one input, the edge a, so boxes 2 to 5 are left as
                            // they were.
                            lblA1.Text = "Side";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // The polygon traces the outer silhouette. The lines that follow add the
                        // front top edge and the hidden edges, which meet at the back corner (40,
                        // 60). With H = 2, W = 3 and D = 4, the volume is 24.
                        case "cuboid":
                            formGraphics.DrawPolygon(myPen,new[] {new Point(10,30),new Point(10,80),new Point(90,80),new Point(90,30),new Point(120,10),new Point(40,10),new Point(10,30)});
                            formGraphics.DrawLine(myPen,90,30,10,30);
                            formGraphics.DrawLine(myPen,40,10,40,60);
                            formGraphics.DrawLine(myPen,40,60,10,80);
                            formGraphics.DrawLine(myPen,40,60,120,60);
                            formGraphics.DrawLine(myPen,120,60,120,10);
                            formGraphics.DrawLine(myPen,120,60,90,80);
                            formGraphics.DrawString("Volume : H *  W  *  D", this.Font, brush1, 150, 20);
                            // W is placed under the front face at (50, 90). H sits right of the
                            // back vertical edge at x 120. D is placed beside the receding edge
                            // from (120, 60) to (90, 80).
                            formGraphics.DrawString("W",this.Font,brush1,50,90);
                            formGraphics.DrawString("H", this.Font, brush1, 130, 20);
                            formGraphics.DrawString("D", this.Font, brush1, 110, 70);
                            formGraphics.DrawString("Depth  : D ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height : H", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Width  : W", this.Font, brush1, 150, 80);
                            // Boxes 1 to 3 are height, width and depth. The volume is their plain
                            // product, so the order of entry does not change it.
                            lblA1.Text = "Height";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Width";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Depth";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With r = 2 and h = 5, the volume is 20π ≈ 62.83.
                        case "cylinder":
                            // A two-point polygon draws its one segment out and then back over
                            // itself, so it shows as a single line. This one is the cylinder's
                            // left side, from (20, 20) to (20, 90).
                            formGraphics.DrawPolygon(myPen,new[] { new Point(20, 20), new Point(20, 90) });
                            formGraphics.DrawString("h",this.Font,brush1,25,45);
                            formGraphics.DrawString("r",this.Font,brush1,27,85);
                            // The red radius line runs along y 87 from the left side at x 20 to x
                            // 44, one pixel short of the bottom ellipse's centre at x 45.
                            formGraphics.DrawLine(mypen4,20,87,44,87);
                            formGraphics.DrawString("Height    :  h",this.Font,brush1,150,40);
                            formGraphics.DrawString("Radius    :  r ", this.Font, brush1, 150, 60);
                            formGraphics.DrawPolygon(myPen,new[] { new Point(70, 20), new Point(70, 90) });
                            // Both ellipses span x 20 to x 70. The top one is centred at (45, 20)
                            // and the bottom one at (45, 90), so the straight sides at x 20 and x
                            // 70 end exactly at the ellipses' widest points.
                            formGraphics.DrawEllipse(myPen,20,10,50,20);
                            formGraphics.DrawEllipse(myPen, 20, 80, 50, 20);
                            formGraphics.DrawString("               2 ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume  :  π *  r  *  h",this.Font,brush1,150,20);
                            // Box 1 is the radius r and box 2 the height h, as in the example
                            // above.
                            lblA1.Text = "Radius(r)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Height(h)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // The volume is the cylinder πR²L plus a whole sphere 4/3 πR³, because the
                        // two domes together make one sphere. With R = 1 and L = 3, that is about
                        // 9.42 + 4.19 = 13.61. L is the straight part only, from x 35 to x 116.
                        case "cylinder with hemisphere ends":
                            formGraphics.DrawLine(myPen1,35,10,116,10);
                            formGraphics.DrawLine(myPen1,35,60,116,60);
                            // This circle is centred at (35, 35) with radius 25. Sweeping
                            // clockwise from 90 (bottom) for 180 degrees passes through 180
                            // (left), giving the left dome. Its ends meet the straight edges at x
                            // 35, y 10 and y 60.
                            formGraphics.DrawArc(myPen1,10,10,50,50,90,180);
                            // A negative sweep from 90 runs counterclockwise through 0 (right),
                            // giving the right dome about the centre (115, 35). It meets the edges
                            // that end at x 116.
                            formGraphics.DrawArc(myPen1,90,10,50,50,90,-180);
                            // The red L line runs along y 65, just below the body, from x 35 to x
                            // 116. That is the straight part only and excludes both domes. The two
                            // red verticals after it mark its ends.
                            formGraphics.DrawLine(mypen4,35,65,116,65);
                            formGraphics.DrawLine(mypen4,35,10,35,60);
                            formGraphics.DrawLine(mypen4,116,10,116,60);
                            // This R line runs from the dome's leftmost point (10, 35) to the
                            // dome's centre (35, 35). It is 25 pixels long, the radius of the 50
                            // pixel circle.
                            formGraphics.DrawLine(mypen4,10,35,35,35);
                            formGraphics.DrawString("L", this.Font, brush1, 70, 70);
                            formGraphics.DrawString("R",this.Font,brush1,20,20);
                            formGraphics.DrawString("Length : L ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Radius : R ", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Volume : Cylinder Volume + Sphere Volume", this.Font, brush1, 150, 20);
                            // Box 1 is the radius R and box 2 the straight length L, matching the
                            // example above.
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Length";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "VolumeOfCylinder";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "VolumeOfSphere";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // VolumeOfCylinder and VolumeOfSphere are shown in txtA3 and txtA4 but
                            // get no handler. Only Radius and Length start Volume_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);                       
                            break;

                        // One dome is half a sphere, so the volume is πR²L + 2/3 πR³. With R = 1
                        // and L = 3, that is about 9.42 + 2.09 = 11.52.
                        case "cylinder with one dome":
                            formGraphics.DrawLine(myPen1,35,10,116,10);
                            formGraphics.DrawLine(myPen1,35,60,116,60);
                            formGraphics.DrawArc(myPen1,10,10,50,50,90,180);
                            formGraphics.DrawLine(mypen4,35,65,116,65);
                            formGraphics.DrawLine(mypen4,35,10,35,60);
                            // This flat end replaces the right dome and uses myPen1 as an outline
                            // edge. The hemisphere-ends case draws a dimension line with mypen4 at
                            // the same place.
                            formGraphics.DrawLine(myPen1,116,10,116,60);
                            formGraphics.DrawLine(mypen4,10,35,35,35);
                            formGraphics.DrawString("L",this.Font,brush1,70,70);
                            formGraphics.DrawString("R",this.Font,brush1,20,20);
                            formGraphics.DrawString("Length : L ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Radius : R ", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Volume : CylinderVolume + SphereVolume / 2", this.Font, brush1, 150, 20);
                            // The labels and box order here are the same as in the two-dome case:
                            // radius first, then length.
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Length";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "VolumeOfcylinder";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "VolumeOfSphere";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // As in the two-dome case, only Radius and Length are subscribed.
                            // txtA3 and txtA4 are shown but do not start Volume_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);                           
                            break;

                        // The volume is the area between the two circles times the height. With Ro
                        // = 3, Ri = 2 and h = 4, π * (9 − 4) * 4 = 20π ≈ 62.83. Ri must not exceed
                        // Ro.
                        case "cylinderwiththickness":
                            formGraphics.DrawLine(myPen1,35,20,110,20);
                            formGraphics.DrawLine(myPen1,35,70,110,70);
                            // The left dome uses the same 50 pixel circle as the hemisphere-ends
                            // case, now centred at (35, 45). Its ends meet the straight edges at y
                            // 20 and y 70.
                            formGraphics.DrawArc(myPen1,10,20,50,50,90,180);
                            // These two full ellipses at the right end draw the outer and inner
                            // rims. The larger one is 30 by 50 and the smaller one is 15 by 28
                            // inside it.
                            formGraphics.DrawArc(myPen1,95,20,30,50,0,360);
                            formGraphics.DrawArc(myPen1,105,30,15,28,0,360);
                            formGraphics.DrawString("                     2   2 ", ssFont, brush1, 150, 12);
                            formGraphics.DrawString("Volume         : π * (Ro) -(Ri)  *  h ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Outer Radius :  Ro", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Inner Radius :  Ri", this.Font, brush1, 150, 60);
                            // The Ro marker is an L-shaped red line that drops from y 33 to y 46
                            // and then runs right to x 125, the outer rim's right edge. The Ri
                            // label sits above the inner rim at (113, 28).
                            formGraphics.DrawLine(mypen4,113,33,113,46);
                            formGraphics.DrawLine(mypen4,113,46,125,46);
                            formGraphics.DrawString("Ro",this.Font,brush1,128,46);
                            formGraphics.DrawString("Ri", this.Font, brush1, 113, 28);
                            // Box 1 is the outer radius Ro, box 2 the inner radius Ri and box 3
                            // the height, in that order for the example above.
                            lblA1.Text = " OuterRadius(Ro)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "InnerRadius(Ri)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            lblA3.Text = "Height";
                            txtA3.Visible = true;
                            lblA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);                            
                            break;

                        // With edge L = 1, the volume is (15 + 7 * 2.2361) / 4 ≈ 7.663. Each
                        // further unit of L scales it by the cube.
                        case "dodecahedron":
                            // Five pentagons in the blue myPen1 outline the faces around the
                            // visible side. Neighbouring pentagons repeat their shared edges, for
                            // example (30, 22) to (35, 30).
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(60, 15),new Point(85,22),new Point(72,30),new Point(35,30),new Point(30,22)});
                            formGraphics.DrawPolygon(myPen1,new[]{new Point(30,22),new Point(10,45),new Point(10,75),new Point(25,65), new Point(35,30)});
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(10, 75), new Point(28, 97), new Point(63, 105), new Point(55, 88), new Point(25, 65)});
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(63, 105), new Point(95, 95), new Point(110, 70), new Point(82, 62),new Point(55,88) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(110,70), new Point(110,47), new Point(85,22),new Point(72,30),new Point(82,62) });
                            // The four pentagons drawn with the thinner black myPen2 trace the
                            // faces behind. They reuse outer corners such as (10, 45), (28, 97)
                            // and (110, 70) from the blue faces.
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(60, 15), new Point(58, 40), new Point(40, 50), new Point(10, 45), new Point(30, 22) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(10, 45), new Point(10, 75), new Point(28, 97), new Point(50, 80), new Point(40, 50) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(28,97), new Point(63, 105), new Point(95, 95), new Point(78, 78), new Point(50, 80) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(95, 95), new Point(110,70), new Point(110, 47), new Point(85, 49), new Point(78, 78) });
                            // This single edge joins the inner points (58, 40) and (85, 49). The
                            // two points belong to different myPen2 pentagons, and no pentagon
                            // above contains this edge.
                            formGraphics.DrawLine(myPen2,58,40,85,49);
                            formGraphics.DrawString("                                 3 ", ssFont, brush1, 150, 14);
                            formGraphics.DrawString("Volume         : ( 15 + 7 * √5 ) / 4 * L", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length : L ", this.Font, brush1, 150, 40);
                            lblA1.Text = "EdgeLength";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);                          
                            break;

                        // With r1 = 1, r2 = 2 and r3 = 3, the volume is 4/3 * π * 6 = 8π ≈ 25.13.
                        case "ellipsoid":
                            formGraphics.DrawEllipse(myPen,20,20,120,60);
                            formGraphics.DrawString("Volume  : 4/3  *  π  *  r1 *  r2 *  r3", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Radius  : r1,  r2,  r3", this.Font, brush1, 150, 40);
                            // The three red axes all start at the centre (80, 50). r1 goes up 30
                            // pixels to the top edge, r2 goes right 60 pixels to the right edge,
                            // and r3 slants down to (45, 75) to suggest the depth axis.
                            formGraphics.DrawLine(mypen4,80,50,80,20);
                            formGraphics.DrawLine(mypen4,80,50,140,50);
                            formGraphics.DrawLine(mypen4,80,50,45,75);
                            formGraphics.DrawString("r1",this.Font,brush1,83,27);
                            formGraphics.DrawString("r2", this.Font, brush1, 102, 52);
                            formGraphics.DrawString("r3",this.Font,brush1,50,50);
                            // Boxes 1 to 3 are r1, r2 and r3. The volume multiplies them, so their
                            // order does not matter.
                            lblA1.Text = "r1";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "r2";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            lblA3.Text = "r3";
                            txtA3.Visible = true;
                            lblA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With R = 3, r = 2 and h = 3, the volume is π * 3 * (9 + 6 + 4) / 3 = 19π
                        // ≈ 59.69. Setting r equal to R gives the cylinder πR²h.
                        case "frustum":
                            formGraphics.DrawLine(myPen,50,20,43,64);
                            formGraphics.DrawLine(myPen,80,20,93,64);
                            formGraphics.DrawEllipse(myPen,50,20,32,12);
                            formGraphics.DrawEllipse(myPen,43,57,50,20);
                            // The blue marker is one path. R runs along y 68 from the bottom rim's
                            // left side to x 70. h climbs at x 70 from y 68 to y 25. r runs back
                            // left along y 25 to x 50, the top rim's left edge.
                            formGraphics.DrawLine(myPen1,43,68,70,68);
                            formGraphics.DrawLine(myPen1,70,25,70,68);
                            formGraphics.DrawLine(myPen1,70,25,50,25);
                            formGraphics.DrawString("r",this.Font,brush1, 60, 20);
                            formGraphics.DrawString("h",this.Font,brush1,70,40);
                            formGraphics.DrawString("R",this.Font,brush1,52,60);
                            formGraphics.DrawString("                          2         2 ", ssFont, brush1, 150, 14);
                            formGraphics.DrawString("Volume         :( π * h ) * (( R  + R * r +  r ) / 3)", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Bottom radius :  R,  Top Radius :  r ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height         :  h", this.Font, brush1, 150, 60);
                            // Box 1 is the bottom radius R, box 2 the top radius r and box 3 the
                            // height, so the example above is typed as 3, 2 and 3.
                            lblA1.Text = "BottomRadius(R)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "TopRadius(r)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With radius 3 and height 4, the shown formula gives 1/3 * π * 9 * 4 =
                        // 12π ≈ 37.70.
                        case "grainbin":
                            // The outline is a wall section between x 30 and x 80 from y 50 to y
                            // 110, a sloping shoulder up to a 30 pixel line at y 30, and a roof
                            // meeting at the peak (52, 10).
                            formGraphics.DrawLine(myPen,30,50,30,110);
                            formGraphics.DrawLine(myPen,80,50,80,110);
                            formGraphics.DrawLine(myPen,30,50,40,30);
                            formGraphics.DrawLine(myPen,80,50,70,30);
                            formGraphics.DrawLine(myPen,40,30,70,30);
                            formGraphics.DrawLine(myPen,30,110,80,110);
                            formGraphics.DrawLine(myPen,40,30,52,10);
                            formGraphics.DrawLine(myPen,70,30,52,10);
                            formGraphics.DrawString("                     2 ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume :  1/3  *  π  *  r  *  h", this.Font, brush1, 150, 20);
                            // The red height line at x 85 spans only the wall, from y 50 to y 110,
                            // and not the shoulder or the roof.
                            formGraphics.DrawLine(mypen4,85,50,85,110);
                            formGraphics.DrawString("h",this.Font,brush1,90,60);
                            formGraphics.DrawString("Height :  h", this.Font, brush1, 150, 40);
                            // Box 1 is the radius and box 2 the height, the two values in the
                            // shown formula.
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);                         
                            break;
                            
                        // With r = 3, the volume is 2/3 * π * 27 = 18π ≈ 56.55, which is half of
                        // the sphere's 36π.
                        case "hemisphere":
                            // The circle is centred at (60, 30) with radius 50. A clockwise sweep
                            // from 0 to 180 runs from the right end down through (60, 80) to the
                            // left end, giving the bowl. The rim ellipse on the next line is
                            // centred on the same point (60, 30).
                            formGraphics.DrawArc(myPen,10,-20,100,100,0,180);
                            formGraphics.DrawEllipse(myPen,10,20,100,20);
                            // The red radius runs along y 30 from the rim's left edge at x 10 to
                            // its centre at x 60, which is 50 pixels, the radius of the bowl's 100
                            // pixel circle.
                            formGraphics.DrawLine(mypen4,10,30,60,30);
                            formGraphics.DrawString("r",this.Font,brush1,40,28);
                            formGraphics.DrawString("                    3", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume  : 2/3  *  π * r  ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Radius  : r", this.Font, brush1, 150, 40);
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With edge L = 1, the volume is 5 * (3 + 2.2361) / 12 ≈ 2.182.
                        case "icosahedron":
                            // Points such as (18, 50) and (36, 0) appear more than once, so the
                            // polygon walks back along edges it has already drawn. This lets one
                            // DrawPolygon call produce a branching group of edges instead of a
                            // single loop.
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(0, 40), new Point(18, 50), new Point(80, 30), new Point(36, 0), new Point(18, 50), new Point(36, 0)});
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(36, 0), new Point(86, 14), new Point(100, 70), new Point(80, 30), new Point(86, 14)});
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(100, 70), new Point(60, 90), new Point(12, 83), new Point(0, 40), new Point(18, 50), new Point(60, 90), new Point(80, 30)});
                            formGraphics.DrawLine(myPen1,12,83,18,50);
                            // This long myPen2 path uses the same retracing method to draw all the
                            // back edges in one call. Most segments lead into the inner points
                            // (38, 63), (40, 20) and (80, 52).
                            formGraphics.DrawPolygon(myPen2,new[] { new Point(12, 83), new Point(38, 63), new Point(0, 40), new Point(40, 20), new Point(36, 0), new Point(40, 20), new Point(86, 14), new Point(80, 52), new Point(100, 70), new Point(80, 52), new Point(60, 90), new Point(38, 63), new Point(80, 52), new Point(40, 20), new Point(38, 63)});
                            formGraphics.DrawString("                                 3", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume          : 5 × (3 + √5) / 12 × L", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length :  L", this.Font, brush1, 150, 40);
                            lblA1.Text = "EdgeLength";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With edge L = 3, the volume is √2/3 * 27 ≈ 12.73.
                        case "octahedron":
                            // The outer diamond joins the four tips of the solid: top (60, 10),
                            // bottom (60, 110), left (10, 60) and right (110, 60).
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 60), new Point(60, 10), new Point(110, 60), new Point(60, 110)});
                            // The next two quadrilaterals pass through the inner points (50, 50)
                            // and (70, 70). One links them to the left and right tips and the
                            // other links them to the top and bottom tips, giving the middle edges
                            // in perspective.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 60), new Point(50, 50), new Point(110, 60), new Point(70, 70) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(60, 10), new Point(50, 50), new Point(60, 110), new Point(70, 70) });
                            formGraphics.DrawString("                 3", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume : √2/3 *  L ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length  :  L", this.Font, brush1, 150, 40);
                            // The red line from (70, 15) to (110, 55) runs parallel to the upper
                            // right edge from (60, 10) to (110, 60), set beside it as the L
                            // dimension.
                            formGraphics.DrawLine(mypen4,70,15,110,55);
                            formGraphics.DrawString("L",this.Font,brush1,100,20);
                            lblA1.Text = "EdgeLength";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;


                        // π * h² * R − π/3 * h³ equals π * h² * (R − h/3). With R = 5 and h = 3,
                        // that is π * 9 * 4 = 36π ≈ 113.1. At h = 2R it gives the full sphere 4/3
                        // πR³.
                        case "partially filled sphere":
                            // This uses the same bowl construction as the hemisphere: the centre
                            // is (60, 50) and the arc runs through the bottom at y 100.
                            formGraphics.DrawArc(myPen,10,0,100,100,0,180);
                            // The filled ellipse is centred on (60, 50), the arc's centre, and
                            // spans its full 100 pixel width, so the liquid surface shows at the
                            // rim of the bowl.
                            formGraphics.FillEllipse(brush,10,40,100,20);
                            // The R line runs along y 50 from the bowl's left rim at x 10 to x 57,
                            // just short of the centre at x 60.
                            formGraphics.DrawLine(mypen4,10,50,57,50);
                            formGraphics.DrawString("R",this.Font,brush1,30,40);
                            // The h line stands at x 120, outside the bowl's right edge at x 110,
                            // and spans y 53 to y 90.
                            formGraphics.DrawLine(mypen4,120,53,120,90);
                            formGraphics.DrawString("h",this.Font,brush1,130,64);
                            formGraphics.DrawString("                  2        3", ssFont, brush1, 150, 15);                            
                            formGraphics.DrawString("Volume : π * h  * R - π / 3 * h", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Height : h", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Radius : R", this.Font, brush1, 150, 60);
                            // Box 1 is the sphere radius R and box 2 the fill height h. The
                            // example above is typed as 5 and then 3.
                            lblA1.Text = "Radius(R)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height(h)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);                          
                            break;

                        // The base area is five triangles of side times apothem over 2. With side
                        // 4 and apothem 2.75, that is 27.5, and with height 6 the volume is 27.5 *
                        // 6 / 3 = 55.
                        case "pentagonal pyramid":
                            // The base pentagon is drawn in blue with its back corner at (60, 80)
                            // and its front corners at (50, 100) and (90, 100).
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(10, 90), new Point(60, 80), new Point(120, 90), new Point(90, 100), new Point(50, 100)});
                            // The four edges from the apex (60, 10) go to the corners (10, 90),
                            // (120, 90), (50, 100) and (90, 100). The back corner (60, 80) is left
                            // without an edge to the apex.
                            formGraphics.DrawLine(myPen,10,90,60,10);
                            formGraphics.DrawLine(myPen,60,10,120,90);
                            formGraphics.DrawLine(myPen,50,100,60,10);
                            formGraphics.DrawLine(myPen, 90, 100, 60, 10);
                            // The thin myPen2 lines start at (60, 95) inside the base. One rises
                            // to the apex as h and the other runs right to x 105 as the apothem a.
                            formGraphics.DrawLine(myPen2, 60, 95, 60, 10);
                            formGraphics.DrawLine(myPen2, 60, 95, 105, 95);
                            formGraphics.DrawString("h",this.Font,brush1,60,60);
                            formGraphics.DrawString("a",this.Font,brush1,70,84);
                            formGraphics.DrawString("b",this.Font,brush1,15,95);
                            formGraphics.DrawString("Side      :  b , Height : h", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Apothem  : a ", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("BaseArea : 5 *( Side * HtofPyramid ) / 2", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Volume   : ( BaseArea  *   Height  ) / 3", this.Font, brush1, 150, 20);
                            lblA1.Text = "Side";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "PyramidHeight";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "BaseArea";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // txtA4, labelled BaseArea, is shown but not subscribed. Only the
                            // first three boxes start Volume_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);                            
                            break;

                        // The shown formula is N side-triangles times the height. With N = 4, S =
                        // 2 and H = 3, tan(π/4) = 1, so 4 * 2 * 1 / 2 * 3 = 12, which matches a 2
                        // by 2 by 3 box. N must be at least 3 for the tangent to describe a
                        // polygon.
                        case "polygon":
                            // The sketch is a front rectangle from (10, 30) to (60, 70) with top
                            // and side lines running back toward (72, 10), drawn as a simple
                            // box-shaped solid.
                            formGraphics.DrawPolygon(myPen,new[] { new Point(10, 30), new Point(60, 30), new Point(60, 70), new Point(10, 70) });
                            formGraphics.DrawLine(myPen,15,10,10,30);
                            formGraphics.DrawLine(myPen,15,10,72,10);
                            formGraphics.DrawLine(myPen,72,10,60,30);
                            formGraphics.DrawLine(myPen,72,10,72,30);
                            formGraphics.DrawLine(myPen,72,30,60,70);
                            formGraphics.DrawString("S", this.Font, brush1, 71, 45);
                            // The legend starts at x 130 instead of 150, which leaves room for
                            // this long formula. The sketch ends at x 72.
                            formGraphics.DrawString("Volume     :  N  *  S * ( S / 2 / Tan ( π / N )) / 2 ) *  H )", this.Font, brush1, 130, 20);
                            formGraphics.DrawString("Side        :  S", this.Font, brush1, 130, 40);
                            formGraphics.DrawString("Height     :  H", this.Font, brush1, 130, 60);
                            formGraphics.DrawString("NoOfSides :  N", this.Font, brush1, 130, 80);
                            // Box 1 is the number of sides N, box 2 the side length S and box 3
                            // the height H, so the example above is typed as 4, 2 and 3.
                            lblA1.Text = "NumberOfSides";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Sidelength";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // The volume is the base area times the length. With base area 6 and
                        // length 5, it is 30.
                        case "prism":
                            // The front face is a triangle with its apex at (40, 30) and base
                            // corners at (10, 80) and (70, 80).
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 80), new Point(40, 30), new Point(70, 80) });
                            // These lines add a raised back outline: an apex at (40, 10) with
                            // slanted edges down to (10, 50) and (70, 50). Verticals at x 10 and x
                            // 70 link those points down to the front base corners.
                            formGraphics.DrawLine(myPen,40,30,40,10);
                            formGraphics.DrawLine(myPen,40,10,10,50);
                            formGraphics.DrawLine(myPen,40,10,70,50);
                            formGraphics.DrawLine(myPen,10,50,10,80);
                            formGraphics.DrawString("L", this.Font, brush1, 87, 60);
                            formGraphics.DrawString("B",this.Font,brush1,50,85);
                            formGraphics.DrawString("Length   :  L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("BaseArea:  B", this.Font, brush1, 150, 60);
                            formGraphics.DrawLine(myPen,70,50,70,80);
                            formGraphics.DrawString("Volume   :  BaseArea * Length", this.Font, brush1, 150, 20);
                            // Four boxes are shown, labelled Length, Base, Height and BaseArea.
                            // Only the first three are subscribed, as noted below.
                            lblA1.Text = "Length";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Base";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "BaseArea";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // txtA4, labelled BaseArea, is shown without a handler. Length, Base
                            // and Height start Volume_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);                            
                            break;

                        // With L = 2, B = 3 and H = 4, the volume is 24.
                        case "rectangular prism":
                            // The front face is 80 by 40 pixels, from (10, 50) to (90, 90). The
                            // top and the right side are drawn by offsetting its corners 7 pixels
                            // right and 10 pixels up.
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(10, 50), new Point(90, 50), new Point(90, 90), new Point(10, 90)});
                            formGraphics.DrawLine(myPen1, 10,50,17,40);
                            formGraphics.DrawLine(myPen1, 17, 40, 97, 40);
                            formGraphics.DrawLine(myPen1, 97, 40, 90, 50);
                            formGraphics.DrawLine(myPen1, 97, 40, 97, 70);
                            formGraphics.DrawLine(myPen1, 97, 70, 90, 90);
                            formGraphics.DrawString("L", this.Font, brush1, 30, 95);
                            formGraphics.DrawString("B", this.Font, brush1, 100, 75);
                            formGraphics.DrawString("H",this.Font,brush1,100,43);
                            formGraphics.DrawString("Length   :  L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Breadth :  B", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Height   :   H ", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("Volume   :  Length * Breadth * Height", this.Font, brush1, 150, 20);
                            // Boxes 1 to 3 are length, breadth and height. Their product is the
                            // volume, so the entry order does not change it.
                            lblA1.Text = "Length";
                            lblA2.Text = "Breadth";
                            lblA3.Text = "Height";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);                            
                            break;

                        // With L = 3, W = 4 and H = 5, the volume is 60 / 3 = 20.
                        case "rectangular pyramid":
                            // The base is drawn as a flat 80 by 50 rectangle from (10, 30) to (90,
                            // 80), with the apex placed above it at (45, 5).
                            formGraphics.DrawPolygon(myPen,new[] { new Point(10, 30), new Point(10, 80), new Point(90, 80), new Point(90, 30), new Point(10, 30) });
                            formGraphics.DrawPolygon(myPen,new Point[] { new Point(45,5), new Point(45,60) });
                            formGraphics.DrawString("h", this.Font, brush1, 50, 45);
                            // Each two-point polygon in this case draws a single line. Four of
                            // them join the apex (45, 5) to the base corners, and one more drops
                            // from the apex to (45, 60) as the height.
                            formGraphics.DrawPolygon(myPen, new Point[] { new Point(45, 5), new Point(10, 80) });
                            formGraphics.DrawString("L", this.Font, brush1, 17, 45);
                            // The red line from (42, 5) to (15, 50) runs beside the edge to the
                            // corner (10, 80), and the L label at (17, 45) marks it.
                            formGraphics.DrawLine(mypen4,42,5,15,50);
                            formGraphics.DrawString("W", this.Font, brush1, 50, 87);
                            formGraphics.DrawString("Length : L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Width   : W", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Height : H ", this.Font, brush1, 150, 80);
                            formGraphics.DrawPolygon(myPen, new Point[] { new Point(45, 5), new Point(10, 30) });
                            formGraphics.DrawPolygon(myPen, new Point[] { new Point(45, 5), new Point(90, 80) });
                            formGraphics.DrawPolygon(myPen, new Point[] { new Point(45, 5), new Point(90, 30) });
                            formGraphics.DrawString("Volume  : ( Length  * Width *  Height) / 3)", this.Font, brush1, 150, 20);
                            // Box 1 is the side length L, box 2 the width W and box 3 the height
                            // H, so the example above is typed as 3, 4 and 5.
                            lblA1.Text = "SideLength";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Width";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With r = 3, the volume is 4/3 * π * 27 = 36π ≈ 113.1.
                        case "sphere":
                            Bitmap bgSphere= Properties.Resources.bgSphere;
                            TextureBrush thickBrush = new TextureBrush(bgSphere);
                            // A 100 pixel pen is centred on the outline, so it paints about 50
                            // pixels on each side of the 100 by 10 ellipse. That turns the thin
                            // ellipse into a textured patch covering roughly x -12 to 188 and y 10
                            // to 120, which forms the ball. The pen width and the ellipse size
                            // must change together to keep that patch.
                            Pen spherePen = new Pen(thickBrush, 100);
                            formGraphics.DrawEllipse(spherePen, 38, 60, 100, 10);
                            spherePen.Dispose(); thickBrush.Dispose(); bgSphere.Dispose();
                            // The red radius line runs along y 73 from x 25 to x 70, and the R
                            // label at (45, 60) sits above it.
                            formGraphics.DrawLine(mypen4,25,73,70,73);
                            formGraphics.DrawString("R", this.Font, brush1, 45, 60);
                            // The legend is drawn after the textured patch. Where the patch
                            // reaches past x 150, the legend text therefore lies on top of it
                            // instead of under it.
                            formGraphics.DrawString("                   3", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume : 4/3 * π * r ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Radius :  r", this.Font, brush1, 150, 40);
                            lblA1.Text = "Radius";
                            // Here the handler is attached before the box is made visible. The
                            // order has no effect because neither step changes the box's text.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            break;

                        // With side 3 and h = 4, the volume is 4/3 * 9 = 12.
                        case "square pyramid":
                            // The base is a 60 pixel square from (20, 60) to (80, 120), whose
                            // centre is (50, 90). The four lines after it join each corner to the
                            // apex (90, 20).
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(20, 60), new Point(80, 60), new Point(80, 120), new Point(20, 120) });
                            formGraphics.DrawString("Side",this.Font,brush1,48,120);
                            formGraphics.DrawLine(myPen1,20,60,90,20);
                            formGraphics.DrawLine(myPen1,80,60,90,20);
                            formGraphics.DrawLine(myPen1,20,120,90,20);
                            formGraphics.DrawLine(myPen1,80,120,90,20);
                            // This line joins the base centre (50, 90) to the apex (90, 20),
                            // marking the height h, which is labelled at (68, 69).
                            formGraphics.DrawLine(myPen1,50,90,90,20);
                            formGraphics.DrawString("h",this.Font,brush1,68,69);
                            formGraphics.DrawString("                    2", ssFont, brush1, 150,16);
                            formGraphics.DrawString("Volume :  h/3 *  side ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString(" Height : h ", this.Font, brush1, 150, 40);
                            // Box 1 is the side and box 2 the height h, which are the two values
                            // in the shown formula. The example above is typed as 3 and then 4.
                            lblA1.Text = "side";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Base Area";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            // txtA3, labelled Base Area, is shown but gets no handler. Only side
                            // and Height start Volume_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // With edge L = 2, the volume is √2/12 * 8 ≈ 0.943.
                        case "tetrahedron":
                            // The front triangle joins (20, 70), (70, 20) and (120, 70). The
                            // second triangle meets at a back point (70, 50), and the two-point
                            // polygon draws the edge from the apex down to it.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(20, 70), new Point(70, 20), new Point(120, 70), new Point(20, 70) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(120, 70), new Point(70, 50), new Point(20, 70) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(70, 20), new Point(70, 50) });
                            formGraphics.DrawString("                        3", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume         : √2/12  *  L ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length  :  L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("L", this.Font, brush1, 105, 35);
                            lblA1.Text = "EdgeLength";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            txtA1.TextChanged+=new EventHandler(this.Volume_TextChanged);
                            break;

                        

                        // The exponent row raises π and r, so the volume is 2π²Rr². With R = 3 and
                        // r = 1, that is 2 * 9.8696 * 3 ≈ 59.22.
                        case "torus":
                            Bitmap bgTorus = Properties.Resources.Torus1;
                            // This is named thickBrush1, and the bitmap and pen get their own
                            // names too, because all sections of one switch block share a single
                            // declaration space. The sphere section of this same switch already
                            // declares bgSphere, thickBrush and spherePen, so reusing those names
                            // here would not compile.
                            TextureBrush thickBrush1 = new TextureBrush(bgTorus);
                            // A 30 pixel textured pen on the 80 by 50 ellipse paints a band 15
                            // pixels either side of the path. That leaves a hole of about 50 by 20
                            // around the centre (58, 75) and outer edges near x 3 to 113. The R
                            // line from (26, 58) to (60, 75) ends at that centre, and the r line
                            // at y 75 spans the left half of the band.
                            Pen torusPen = new Pen(thickBrush1,30);
                            formGraphics.DrawEllipse(torusPen, 18, 50, 80, 50);
                            torusPen.Dispose(); thickBrush1.Dispose(); bgTorus.Dispose();
                            formGraphics.DrawString("                  2      2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Volume          : 2* π  * R * r ", this.Font, brush1, 150, 20);
                            formGraphics.DrawLine(myPen,26,58,60,75);
                            // The R and r labels use brush, the steel-blue fill brush, and not the
                            // black brush1 used for every other label in this case.
                            formGraphics.DrawString("R", this.Font, brush, 44, 52);
                            formGraphics.DrawLine(myPen, 4, 75, 18, 75);
                            // This thin black ellipse is a pixel inside the textured pen's path at
                            // (18, 50, 80, 50), so it traces the centre line of the ring.
                            formGraphics.DrawEllipse(myPen, 19, 50, 78, 49);
                            formGraphics.DrawString("r", this.Font, brush, 6, 60);
                            formGraphics.DrawString("Inner Radius :  R", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Outer Radius :  r", this.Font, brush1, 150, 60);
                            // For the torus volume, box 1 is the inner radius R and box 2 is the
                            // outer radius r. The Surface Areas torus case puts them the other way
                            // round.
                            lblA1.Text = "Inner Radius(R)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Outer Radius(r)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            break;

                        // All five boxes are subscribed. The long formula is drawn under the
                        // diagram at y 130, and the legend moves to x 180, because the tank
                        // drawing reaches x 190.
                        case "trapezoid tank":
                            // One polygon traces the near end from (10, 90) through (70, 90), (55,
                            // 120) and (25, 120) back to (10, 90). It then runs up the top left
                            // edge to the far end at (130, 5) and (190, 5) and returns to (70,
                            // 90). The two lines after it add the lower long edge and the far
                            // end's slanted side.
                            formGraphics.DrawPolygon(myPen1,new[] { new Point(10, 90), new Point(70, 90), new Point(55, 120), new Point(25, 120), new Point(10, 90), new Point(130, 5), new Point(190, 5), new Point(70, 90) });
                            formGraphics.DrawLine(myPen1,55,120,175,35);
                            formGraphics.DrawLine(myPen1,190,5,175,35);
                            // The red h line at x 9 spans the whole depth of the near end, from y
                            // 90 to y 120.
                            formGraphics.DrawLine(mypen4,9,90,9,120);
                            // The blue line at y 105 is the fill level. The red pieces at x 70
                            // mark h1 from y 105 down to the bottom at y 120, and they break
                            // between y 108 and y 117.
                            formGraphics.DrawLine(myPen1, 18,105,63,105);
                            formGraphics.DrawLine(mypen4,70,105,63,105);
                            formGraphics.DrawLine(mypen4,70,105,70,108);
                            formGraphics.DrawLine(mypen4,70,117,70,120);
                            formGraphics.DrawLine(mypen4,60,120,70,120);
                            // With b1 = 2, b2 = 4, h = 4, h1 = 2 and L = 10, the width at the fill
                            // level is 2 + 2 * 2 / 4 = 3. The bracket is 2 + 1 + 2 = 5, and 5 * 2
                            // / 2 = 5, so the volume is 50. At h1 = h, the middle term becomes b2.
                            formGraphics.DrawString("Volume  : L * ( b1 + ( b2 - b1 ) * h1 / h + b1 ) * h1 / 2 ", this.Font, brush1, 5, 130);
                            formGraphics.DrawString("Length  : L", this.Font, brush1, 180, 30);
                            formGraphics.DrawString("Partial Height : h1", this.Font, brush1, 180, 50);
                            formGraphics.DrawString("Height : h", this.Font, brush1, 180, 70);
                            formGraphics.DrawString("Base   :   b1,  b2 ", this.Font, brush1, 180, 90);
                            formGraphics.DrawString("L",this.Font,brush1,50,40);
                            formGraphics.DrawString("b2",this.Font,brush1,150,5);
                            formGraphics.DrawString("b1",this.Font,brush1,30,100);
                            formGraphics.DrawString("h", this.Font, brush1, -1, 105);
                            formGraphics.DrawString("h1", this.Font, brush1, 76, 106);
                            // Box order is b1, b2, total height h, partial height h1, then length
                            // L. The example above is typed into boxes 1 to 5 in that order.
                            lblA1.Text = "Base1(b1)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Base2(b2)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Total Height(h)";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "Partial Height(h1)";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            lblA5.Text = "Length(L)";
                            lblA5.Visible = true;
                            txtA5.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA4.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA5.TextChanged += new EventHandler(this.Volume_TextChanged);                       
                            break;

                        // The two formula lines agree. With b = 6, a = 4 and h = 5, 1/3 * (1/2 * 6
                        // * 4) * 5 = 20, and 1/6 * 6 * 5 * 4 = 20.
                        case "triangular pyramid":
                            // The outline joins the apex (60, 15) to the base corners (30, 50),
                            // (110, 50) and (52, 70), and the next line closes the back edge along
                            // y 50.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(30, 50), new Point(60, 15), new Point(110, 50), new Point(52, 70), new Point(30, 50) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(110, 50), new Point(30, 50) });
                            formGraphics.DrawLine(mypen4, 30, 12, 30, 50);
                            formGraphics.DrawString("h",this.Font,brush1,30,20);
                            formGraphics.DrawString("b", this.Font, brush1, 63, 30);
                            formGraphics.DrawString("a",this.Font,brush1,52,53);
                            formGraphics.DrawString("Apothem :  a ", this.Font, brush1, 130, 80);
                            formGraphics.DrawString("Height    :  h ", this.Font, brush1, 130, 60);
                            // The line from (52, 50) to (52, 70) is the apothem a. The two-point
                            // polygon from (60, 50) to (60, 15) is the inner height. The red line
                            // at x 30 repeats the height outside the solid.
                            formGraphics.DrawLine(myPen, 52, 50, 52, 70);
                            formGraphics.DrawPolygon(myPen, new Point[] { new Point(60, 50), new Point(60, 15) });
                            formGraphics.DrawString("Volume   :  1/3  * ( 1/2  *  b  *  a ) *  h", this.Font, brush1, 130, 20);
                            formGraphics.DrawString("Volume   :  1/6 * base * height * triangleslantHeight", this.Font, brush1, 130, 40);
                            // Box 1 is the height, box 2 the base and box 3 the triangle height,
                            // so the example above is typed as 5, 6 and 4.
                            lblA1.Text = "Height";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Base";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Triangleheight";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "BaseArea";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // txtA4, labelled BaseArea, is shown but not subscribed. Height, Base
                            // and Triangleheight start Volume_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);                            
                            break;

                        // With A = 4, C = 2, B = 3 and H = 6, the volume is (8 + 2) * 3 * 6 / 6 =
                        // 30. Setting C = A gives the prism A * B * H / 2.
                        case "wedge":
                            // The single polygon walks the outline, passes through (30, 50) again
                            // to reach (110, 70), and then closes from (110, 70) back to (30, 50)
                            // over that same edge.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(30, 50), new Point(10, 90), new Point(90, 110), new Point(110, 70), new Point(104, 40), new Point(16, 10), new Point(30, 50), new Point(110, 70) });
                            formGraphics.DrawLine(myPen, 104, 40, 90, 110);
                            formGraphics.DrawLine(myPen, 16, 10, 10, 90);
                            formGraphics.DrawLine(myPen, 16, 10, 20, 70);
                            formGraphics.DrawString("h",this.Font,brush1,19,40);
                            formGraphics.DrawString("A",this.Font,brush1,45,108);
                            formGraphics.DrawString("B",this.Font,brush1,100,90);
                            formGraphics.DrawString("C",this.Font,brush1,56,8);
                            formGraphics.DrawString("Base Length : A", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Base width  : B", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("TopLength   : C ", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("Height         :  H ", this.Font, brush1, 150, 100);
                            formGraphics.DrawString("Volume         : (( 2 *  A +  C )*  B *  H / 6)", this.Font, brush1, 150, 20);
                            // Box 1 is the height, followed by A, B and C, so the example above is
                            // typed as 6, 4, 3 and 2.
                            lblA1.Text = "Height";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "BaseLength(A)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "BaseWidth(B)";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "Toplength(C)";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Volume_TextChanged);
                            txtA4.TextChanged += new EventHandler(this.Volume_TextChanged);                       
                            break;
                    }

                    break;
                // Every case here attaches SurfaceArea_TextChanged. Many sketches repeat the
                // matching Volumes drawing point for point, and only the legend and the handler
                // differ.
                case "Surface Areas":

                    switch (shape.ToLower())
                    {


                        case "sphere":
                            // The same names as in the Volumes sphere section are allowed here
                            // because this inner switch is a separate block with its own
                            // declaration space. The torus section below must still use names that
                            // differ from these, for the same reason as in the Volumes switch.
                            Bitmap bgSphere = Properties.Resources.bgSphere;
                            TextureBrush thickBrush = new TextureBrush(bgSphere);
                            Pen spherePen = new Pen(thickBrush, 100);
                            formGraphics.DrawEllipse(spherePen, 38, 60, 100, 10);
                            spherePen.Dispose(); thickBrush.Dispose(); bgSphere.Dispose();
                            // The red radius line and the R label use the same positions as in the
                            // Volumes sphere.
                            formGraphics.DrawLine(mypen4, 25, 73, 70, 73);
                            formGraphics.DrawString("R", this.Font, brush1, 45, 60);
                            formGraphics.DrawString("Radius        : R ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("                       2", ssFont, brush1, 150, 16);
                            // With R = 3, the surface area is 4 * π * 9 = 36π ≈ 113.1, which is
                            // the same number as the volume at that radius.
                            formGraphics.DrawString("Surface Area : 4 * π * R", this.Font, brush1, 150, 20);
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With a = 3, the surface area is 6 * 9 = 54.
                        case "cube":
                            // This cube uses exactly the points of the Volumes cube. Only the
                            // exponent, now 2, and the formula text differ.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(20, 40), new Point(100, 40), new Point(100, 120), new Point(20, 120) });
                            formGraphics.DrawLine(myPen, 20, 40, 40, 20);
                            formGraphics.DrawLine(myPen, 40, 20, 120, 20);
                            formGraphics.DrawLine(myPen, 120, 20, 120, 100);
                            formGraphics.DrawLine(myPen, 120, 100, 100, 120);
                            formGraphics.DrawLine(myPen, 100, 40, 120, 20);
                            formGraphics.DrawString("a", this.Font, brush1, 15, 20);
                            formGraphics.DrawString("a", this.Font, brush1, 10, 75);
                            formGraphics.DrawString("a", this.Font, brush1, 55, 120);
                            formGraphics.DrawString("Side               :  a", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("                    2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area :  6 * a", this.Font, brush1, 150, 20);
                            // One box is used. The example above enters a = 3 into it.
                            lblA1.Text = "Side";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With r = 2 and h = 5, the surface area is 2 * π * 2 * 7 = 28π ≈ 87.96.
                        case "cylinder":
                            // The outline is the same as in the Volumes cylinder: sides at x 20
                            // and x 70 and ellipses centred at (45, 20) and (45, 90).
                            formGraphics.DrawPolygon(myPen, new[] { new Point(20, 20), new Point(20, 90) });
                            formGraphics.DrawString("h", this.Font, brush1, 25, 45);
                            formGraphics.DrawString("r", this.Font, brush1, 27, 85);
                            formGraphics.DrawLine(mypen4, 20, 87, 44, 87);
                            formGraphics.DrawString("Height           :  h", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Radius           :  r ", this.Font, brush1, 150, 60);
                            formGraphics.DrawPolygon(myPen, new[] { new Point(70, 20), new Point(70, 90) });
                            formGraphics.DrawEllipse(myPen, 20, 10, 50, 20);
                            formGraphics.DrawEllipse(myPen, 20, 80, 50, 20);
                            formGraphics.DrawString("Surface Area : 2 * π * r ( r + h ) ", this.Font, brush1, 150, 20);
                            // Box 1 is the radius r and box 2 the height h, as in the example
                            // above.
                            lblA1.Text = "Radius(r)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height(h)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With l = 2, b = 3 and h = 4, the surface area is 12 + 24 + 16 = 52.
                        case "rectangular prism":
                            // This is the same sketch as the Volumes rectangular prism.
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(10, 50), new Point(90, 50), new Point(90, 90), new Point(10, 90) });
                            formGraphics.DrawLine(myPen1, 10, 50, 17, 40);
                            formGraphics.DrawLine(myPen1, 17, 40, 97, 40);
                            formGraphics.DrawLine(myPen1, 97, 40, 90, 50);
                            formGraphics.DrawLine(myPen1, 97, 40, 97, 70);
                            formGraphics.DrawLine(myPen1, 97, 70, 90, 90);
                            formGraphics.DrawString("L", this.Font, brush1, 30, 95);
                            formGraphics.DrawString("B", this.Font, brush1, 100, 75);
                            formGraphics.DrawString("H", this.Font, brush1, 100, 43);
                            formGraphics.DrawString("Length          :  L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Breadth        :  B", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Height          :  H ", this.Font, brush1, 150, 80);
                            // The legend writes the symbols as lowercase l, b and h, while the
                            // sketch labels are uppercase L, B and H.
                            formGraphics.DrawString("Surface Area  :  2 * l * b  +  2 * b * h  +  2 * l * h", this.Font, brush1, 150, 20);
                            // Boxes 1 to 3 are length, breadth and height. The three pair products
                            // in the formula treat them alike, so their order does not change the
                            // total.
                            lblA1.Text = "Length";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Breadth";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Height";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // 2πR² + 2πRh is the same total as the cylinder case. With R = 2 and h =
                        // 5, that is 8π + 20π = 28π ≈ 87.96.
                        case "circular prism":
                            // The cylinder here is the Volumes one moved 30 pixels right: its
                            // sides are at x 50 and x 100 and its ellipses are centred at (75, 20)
                            // and (75, 90).
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 20), new Point(50, 90) });
                            formGraphics.DrawString("h", this.Font, brush1, 55, 45);
                            formGraphics.DrawString("r", this.Font, brush1, 57, 85);
                            formGraphics.DrawLine(mypen4, 50, 87, 74, 87);
                            // The red line at x 50 lies on top of the left side, from y 30 to y
                            // 87, as the h marker. The red line along y 87 is the radius.
                            formGraphics.DrawLine(mypen4, 50, 30, 50, 87);
                            formGraphics.DrawString("Height           :  h", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Radius           :  R", this.Font, brush1, 150, 40);
                            formGraphics.DrawPolygon(myPen, new[] { new Point(100, 20), new Point(100, 90) });
                            formGraphics.DrawEllipse(myPen, 50, 10, 50, 20);
                            formGraphics.DrawEllipse(myPen, 50, 80, 50, 20);
                            formGraphics.DrawString("                        2 ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area :  2 * π  * R  +  2 * π * R* h", this.Font, brush1, 150, 20);
                            // Box 1 is the radius R and box 2 the height h. Unlike the cylinder
                            // case, the legend lists the radius first, at y 40.
                            lblA1.Text = "Radius(R)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height(h)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // Five boxes are used: base, height and the three sides s1, s2 and s3, and
                        // all of them start SurfaceArea_TextChanged.
                        case "triangular prism":
                            // The outline is a house shape: a rectangle from (10, 60) to (100,
                            // 100) with a triangular roof rising to (60, 20). The next line
                            // separates the two parts along y 60.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 60), new Point(60, 20), new Point(100, 60), new Point(100, 100), new Point(10, 100) });
                            formGraphics.DrawLine(myPen, 10, 60, 100, 60);
                            // These three lines meet at the back point (60, 75), joining it to
                            // both bottom corners and to the roof's apex.
                            formGraphics.DrawLine(myPen, 10, 100, 60, 75);
                            formGraphics.DrawLine(myPen, 100, 100, 60, 75);
                            formGraphics.DrawLine(myPen, 60, 75, 60, 20);
                            formGraphics.DrawLine(mypen4, 110, 60, 110, 100);
                            formGraphics.DrawString("h", this.Font, brush1, 120, 75);
                            // S1 and S2 label the two roof edges and S3 the line along y 60. The
                            // red line at x 110 spans the rectangle's 40 pixel height as h.
                            formGraphics.DrawString("S1", this.Font, brush1, 25, 30);
                            formGraphics.DrawString("S2", this.Font, brush1, 80, 30);
                            formGraphics.DrawString("S3", this.Font, brush1, 30, 60);
                            formGraphics.DrawString("Sides          : s1,  s2,  s3", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("Height        :  h", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Base           :  b ", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("b", this.Font, brush1, 50, 106);
                            formGraphics.DrawString("SurfaceArea :  b  *  h + (s1  +  s2  +  s3) * h", this.Font, brush1, 150, 20);
                            lblA1.Text = "Base";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height(h)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Side1(s1)";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "Side2(s2)";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            lblA5.Text = "Side3(s3)";
                            lblA5.Visible = true;
                            txtA5.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA4.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA5.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // The exponent row raises π, so the area is 4π²Rr. With R = 3 and r = 1,
                        // that is 4 * 9.8696 * 3 ≈ 118.4.
                        case "torus":
                            Bitmap bgTorus = Properties.Resources.Torus1;
                            TextureBrush thickBrush1 = new TextureBrush(bgTorus);
                            Pen torusPen = new Pen(thickBrush1, 30);
                            formGraphics.DrawEllipse(torusPen, 18, 50, 80, 50);
                            torusPen.Dispose(); thickBrush1.Dispose(); bgTorus.Dispose();
                            formGraphics.DrawString("                    2  ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area :  4 *  π  * R * r ", this.Font, brush1, 150, 20);
                            // The R and r lines, the thin centre ellipse and the blue labels
                            // repeat the Volumes torus overlay at the same coordinates.
                            formGraphics.DrawLine(myPen, 26, 58, 60, 75);
                            formGraphics.DrawString("R", this.Font, brush, 44, 52);
                            formGraphics.DrawLine(myPen, 4, 75, 18, 75);
                            formGraphics.DrawEllipse(myPen, 19, 50, 78, 49);
                            formGraphics.DrawString("r", this.Font, brush, 6, 60);
                            formGraphics.DrawString("Inner Radius : R", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Outer Radius : r", this.Font, brush1, 150, 60);
                            // Box order here is the reverse of the Volumes torus case: box 1 is
                            // the outer radius r and box 2 is the inner radius R.
                            lblA1.Text = "OutRadius(r)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "InRadius(R)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // The formula covers the slanted side only, without the base disc. With r
                        // = 3 and h = 4, the slant is √(9 + 16) = 5 and the area is 15π ≈ 47.12.
                        case "cone":
                            // The outline and the red dimensions repeat the Volumes cone, with the
                            // apex at (40, 5).
                            formGraphics.DrawLine(myPen1, 10, 90, 40, 05);
                            formGraphics.DrawLine(myPen1, 40, 05, 80, 90);
                            formGraphics.DrawArc(myPen1, 10, 80, 70, 25, 0, 360);
                            formGraphics.DrawLine(mypen4, 12, 90, 40, 90);
                            formGraphics.DrawLine(mypen4, 40, 90, 40, 9);
                            formGraphics.DrawString("h", this.Font, brush1, 51, 60);
                            formGraphics.DrawString("r", this.Font, brush1, 30, 91);
                            formGraphics.DrawString("                         2    2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area :  Π * r * √  r  + h", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Radius           : r", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height           : h", this.Font, brush1, 150, 60);
                            // Box 1 is the radius r and box 2 the height h, so the example above
                            // is typed as 3 and then 4.
                            lblA1.Text = "Radius";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With edge L = 2, the surface area is √3 * 4 ≈ 6.93.
                        case "tetrahedron":
                            // This tetrahedron is the Volumes one moved 30 pixels right, so its
                            // right corner (150, 70) reaches the legend column. The legend lines
                            // at y 20 and y 40 lie above that corner.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 70), new Point(100, 20), new Point(150, 70), new Point(50, 70) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(150, 70), new Point(100, 50), new Point(50, 70) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(100, 20), new Point(100, 50) });
                            formGraphics.DrawString("                    2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area : √3  * L ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length   :  L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("L", this.Font, brush1, 133, 35);
                            lblA1.Text = "EdgeLength(L)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With edge L = 1, the surface area is 2√3 ≈ 3.464.
                        case "octahedron":
                            // The octahedron, the red edge line and the L label repeat the Volumes
                            // case exactly.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 60), new Point(60, 10), new Point(110, 60), new Point(60, 110) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 60), new Point(50, 50), new Point(110, 60), new Point(70, 70) });
                            formGraphics.DrawPolygon(myPen, new[] { new Point(60, 10), new Point(50, 50), new Point(60, 110), new Point(70, 70) });
                            formGraphics.DrawString("                       2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area :  2 √3 * L ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length  :  L ", this.Font, brush1, 150, 40);
                            formGraphics.DrawLine(mypen4, 70, 15, 110, 55);
                            formGraphics.DrawString("L", this.Font, brush1, 100, 20);
                            lblA1.Text = "EdgeLength(L)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With edge L = 1, √(25 + 22.36) ≈ 6.882, so the surface area is about
                        // 20.65.
                        case "dodecahedron":
                            // The dodecahedron faces repeat the Volumes case point for point. The
                            // exponent row here sits at y 13.
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(60, 15), new Point(85, 22), new Point(72, 30), new Point(35, 30), new Point(30, 22) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(30, 22), new Point(10, 45), new Point(10, 75), new Point(25, 65), new Point(35, 30) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(10, 75), new Point(28, 97), new Point(63, 105), new Point(55, 88), new Point(25, 65) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(63, 105), new Point(95, 95), new Point(110, 70), new Point(82, 62), new Point(55, 88) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(110, 70), new Point(110, 47), new Point(85, 22), new Point(72, 30), new Point(82, 62) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(60, 15), new Point(58, 40), new Point(40, 50), new Point(10, 45), new Point(30, 22) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(10, 45), new Point(10, 75), new Point(28, 97), new Point(50, 80), new Point(40, 50) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(28, 97), new Point(63, 105), new Point(95, 95), new Point(78, 78), new Point(50, 80) });
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(95, 95), new Point(110, 70), new Point(110, 47), new Point(85, 49), new Point(78, 78) });
                            formGraphics.DrawLine(myPen2, 58, 40, 85, 49);
                            formGraphics.DrawString("                                   2", ssFont, brush1, 150, 13);
                            formGraphics.DrawString("Surface Area : 3 * √( 25 + 10 √5 ) *  L", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length  :  L ", this.Font, brush1, 150, 40);
                            lblA1.Text = "EdgeLength(L)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With edge L = 1, the surface area is 5√3 ≈ 8.660.
                        case "icosahedron":
                            // The icosahedron paths repeat the Volumes case, including the
                            // retraced edges.
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(0, 40), new Point(18, 50), new Point(80, 30), new Point(36, 0), new Point(18, 50), new Point(36, 0) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(36, 0), new Point(86, 14), new Point(100, 70), new Point(80, 30), new Point(86, 14) });
                            formGraphics.DrawPolygon(myPen1, new[] { new Point(100, 70), new Point(60, 90), new Point(12, 83), new Point(0, 40), new Point(18, 50), new Point(60, 90), new Point(80, 30) });
                            formGraphics.DrawLine(myPen1, 12, 83, 18, 50);
                            formGraphics.DrawPolygon(myPen2, new[] { new Point(12, 83), new Point(38, 63), new Point(0, 40), new Point(40, 20), new Point(36, 0), new Point(40, 20), new Point(86, 14), new Point(80, 52), new Point(100, 70), new Point(80, 52), new Point(60, 90), new Point(38, 63), new Point(80, 52), new Point(40, 20), new Point(38, 63) });
                            formGraphics.DrawString("                       2", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area  : 5√3  *  L ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Edge Length   : L ", this.Font, brush1, 150, 40);
                            lblA1.Text = "EdgeLength(L)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With H = 2, W = 3 and D = 4, the surface area is 2 * (12 + 8 + 6) = 52.
                        case "cuboid":
                            // The outline repeats the Volumes cuboid. Only the W label moves, to y
                            // 80 here from y 90 there.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 30), new Point(10, 80), new Point(90, 80), new Point(90, 30), new Point(120, 10), new Point(40, 10), new Point(10, 30) });
                            formGraphics.DrawLine(myPen, 90, 30, 10, 30);
                            formGraphics.DrawLine(myPen, 40, 10, 40, 60);
                            formGraphics.DrawLine(myPen, 40, 60, 10, 80);
                            formGraphics.DrawLine(myPen, 40, 60, 120, 60);
                            formGraphics.DrawLine(myPen, 120, 60, 120, 10);
                            formGraphics.DrawLine(myPen, 120, 60, 90, 80);
                            formGraphics.DrawString("Surface Area : 2 W D + 2 D H + 2 H W ", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("W", this.Font, brush1, 50, 80);
                            formGraphics.DrawString("H", this.Font, brush1, 130, 20);
                            formGraphics.DrawString("D", this.Font, brush1, 110, 70);
                            formGraphics.DrawString("Depth            : D ", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Height           : H", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Width            : W", this.Font, brush1, 150, 80);
                            // Boxes 1 to 3 are height, width and depth. Each appears in two of the
                            // three pair products, so their order does not change the total.
                            lblA1.Text = "Height";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Width";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "Depth";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // Both formula lines give the same total, because 4 * (1/2 * S * L) = 2 *
                        // S * L. With S = 4 and L = 5, that is 16 + 40 = 56.
                        case "square pyramid":
                            // The square from (60, 60) to (100, 100) is the base of the pyramid
                            // unfolded flat. Triangles are drawn outward from each of its sides.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(60, 60), new Point(100, 60), new Point(100, 100), new Point(60, 100) });
                            formGraphics.DrawLine(myPen, 60, 60, 80, 10);
                            // The line from (80, 60), the midpoint of the base's top side, to the
                            // tip (80, 10) is the slant height L of the top triangle.
                            formGraphics.DrawLine(myPen, 80, 60, 80, 10);
                            formGraphics.DrawString("L", this.Font, brush1, 85, 40);
                            formGraphics.DrawString("SlantHeight     :  L", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Side                :  S", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("S", this.Font, brush1, 120, 70);
                            // These lines finish the four outward triangles, with tips at (80,
                            // 10), (150, 80), (80, 150) and (10, 80). The surface is the square
                            // plus these four triangles.
                            formGraphics.DrawLine(myPen, 80, 10, 100, 60);
                            formGraphics.DrawLine(myPen, 100, 60, 150, 80);
                            formGraphics.DrawLine(myPen, 150, 80, 100, 100);
                            formGraphics.DrawLine(myPen, 100, 100, 80, 150);
                            formGraphics.DrawLine(myPen, 80, 150, 60, 100);
                            formGraphics.DrawLine(myPen, 60, 100, 10, 80);
                            formGraphics.DrawLine(myPen, 10, 80, 60, 60);
                            // Two formula rows are drawn. The expanded form is at y 40 with its
                            // exponent at y 36, and the short form is at y 20 with its exponent at
                            // y 16.
                            formGraphics.DrawString("                 2 ", ssFont, brush1, 150, 36);
                            formGraphics.DrawString("Surface Area :  S  +  4 * (1/2  *  S  * L )", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("                 2 ", ssFont, brush1, 150, 16);
                            formGraphics.DrawString("Surface Area :  S + ( 2 * S * L)", this.Font, brush1, 150, 20);
                            // Box 1 is the side S and box 2 the slant height L, so the example
                            // above is typed as 4 and then 5.
                            lblA1.Text = "Side(S)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "SlantHeight(L)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "BaseArea";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            // txtA3, labelled BaseArea, is shown but gets no handler. Only Side
                            // and SlantHeight start SurfaceArea_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                        // With a = 2, S = 6 and L = 5, the base is 6 and the three faces add 3 *
                        // 15 = 45, for a total of 51.
                        case "triangular pyramid":
                            // The large triangle has corners (50, 0), (0, 100) and (100, 100).
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 0), new Point(0, 100), new Point(100, 100) });
                            // The inner triangle joins the midpoints of the large triangle's
                            // sides, (25, 50), (75, 50) and (50, 100). This splits it into four
                            // equal triangles that form the pyramid unfolded flat.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(25, 50), new Point(75, 50), new Point(50, 100) });
                            formGraphics.DrawLine(mypen4, 66, 70, 25, 50);
                            formGraphics.DrawString("a", this.Font, brush1, 55, 50);
                            // The red line from (50, 10) to (50, 50) lies inside the top triangle
                            // as its slant height L.
                            formGraphics.DrawLine(mypen4, 50, 10, 50, 50);
                            formGraphics.DrawString("L", this.Font, brush1, 58, 32);
                            // The legend runs in seven lines from y 20 down to y 140, which uses
                            // most of the panel's 180 pixel height.
                            formGraphics.DrawString("Surface Area : B +  N  * (1/2 * S * L)", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("B    :  1/2 * a * S", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("N    :  No Of Triangles", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("S.A :  1/2 * a * S + (3) (1/2 * S * L)", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("SlantHeight :  L", this.Font, brush1, 150, 100);
                            formGraphics.DrawString("Apothem      :  a", this.Font, brush1, 150, 120);
                            formGraphics.DrawString("Side          :  S", this.Font, brush1, 150, 140);
                            formGraphics.DrawString("S",this.Font,brush1,20,70);
                            formGraphics.DrawLine(mypen4,30,70,40,70);
                            lblA1.Text = "Side(S)";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height(h)";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "SlantHeight(L)";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "BaseArea";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // txtA4, labelled BaseArea, is shown but not subscribed. The first
                            // three boxes start SurfaceArea_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);                          
                            break;

                        // The base counts five triangles of apothem times side. With a = 2.75, S =
                        // 4 and L = 5, the base is 27.5 and the faces are 50, for a total of 77.5.
                        case "pentagonal pyramid":
                            // The small pentagon from x 31 to x 69 is the base, with red marks for
                            // the apothem a inside it and the slant height L above.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(40, 40), new Point(60, 40), new Point(69, 58), new Point(50, 67), new Point(31, 58) });
                            formGraphics.DrawString("a", this.Font, brush1, 52, 50);
                            formGraphics.DrawLine(mypen4, 50, 50, 50, 65);
                            formGraphics.DrawString("s", this.Font, brush1, 65, 40);
                            formGraphics.DrawLine(mypen4, 50, 20, 50, 40);
                            formGraphics.DrawString("L", this.Font, brush1, 70, 20);
                            // The following lines draw five triangles outward from the base sides,
                            // with tips at (12, 40), (50, 15), (88, 40), (80, 80) and (20, 80).
                            // Together with the base they form the unfolded surface.
                            formGraphics.DrawLine(myPen, 31, 58, 12, 40);
                            formGraphics.DrawLine(myPen, 12, 40, 40, 40);
                            formGraphics.DrawLine(myPen, 40, 40, 50, 15);
                            formGraphics.DrawLine(myPen, 50, 15, 60, 40);
                            formGraphics.DrawLine(myPen, 60, 40, 88, 40);
                            formGraphics.DrawLine(myPen, 69, 58, 88, 40);
                            formGraphics.DrawLine(myPen, 69, 58, 80, 80);
                            formGraphics.DrawLine(myPen, 80, 80, 50, 67);
                            formGraphics.DrawLine(myPen, 50, 67, 20, 80);
                            formGraphics.DrawLine(myPen, 20, 80, 31, 58);
                            // The three long formula lines are drawn below the sketch at x 45,
                            // from y 100 to y 138. The short symbol legend sits at x 100, beside
                            // the net.
                            formGraphics.DrawString("Surface Area :  B +  N *(1/2 * S * L)", this.Font, brush1, 45, 100);
                            formGraphics.DrawString("Surface Area : 1/2 * a * (5) * S + 5 (1/2 * S * L)", this.Font, brush1, 45, 120);
                            formGraphics.DrawString("B : Base Area, B = 1/2 * h * Perimeter of pentagon", this.Font, brush1, 45, 138);
                            formGraphics.DrawString("Side :  S", this.Font, brush1, 100, 30);
                            formGraphics.DrawString("SlantHeight : L", this.Font, brush1, 100, 50);
                            formGraphics.DrawString("No Of Triangles : N", this.Font, brush1, 100, 70);
                            lblA1.Text = "Side";
                            lblA1.Visible = true;
                            txtA1.Visible = true;
                            lblA2.Text = "Height";
                            lblA2.Visible = true;
                            txtA2.Visible = true;
                            lblA3.Text = "SlantHeight(L)";
                            lblA3.Visible = true;
                            txtA3.Visible = true;
                            lblA4.Text = "BaseArea ";
                            lblA4.Visible = true;
                            txtA4.Visible = true;
                            // txtA4, labelled BaseArea, is shown without a handler. Side, Height
                            // and SlantHeight start SurfaceArea_TextChanged.
                            txtA1.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.SurfaceArea_TextChanged);
                            break;

                    }
                    break;

                // As in the other categories, the boxes shown here only feed Perimeter_TextChanged, and no
                // box is hidden in this switch.
                case "Perimeters":

                    // Every Perimeters outline is drawn with myPen. Red dimension lines appear
                    // only in the parallelogram and trapezoid cases, where they mark a height that
                    // is not an input.
                    switch (shape.ToLower())
                    {
                        // With sides 3, 4 and 5, the perimeter is 12.
                        case "triangle":
                            // The triangle joins the apex (50, 5) to base corners at x 1 and x 99
                            // along y 80. The label a goes below the base, b beside the left side
                            // and c beside the right side.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 5), new Point(99, 80), new Point(1, 80), new Point(50, 5) });
                            formGraphics.DrawString("Perimeter : a + b + c", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("a", this.Font, brush1, 45, 85);
                            formGraphics.DrawString("b", this.Font, brush1, 5, 35);
                            formGraphics.DrawString("c", this.Font, brush1, 85, 35);
                            formGraphics.DrawString("Sides    : a,  b,  c", this.Font, brush1, 150, 40);
                            // Boxes 1 to 3 are sides a, b and c. The perimeter is their sum, so
                            // their order does not matter.
                            lblA1.Text = "Side1(a)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Side2(b)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            lblA3.Text = "Side3(c)";
                            txtA3.Visible = true;
                            lblA3.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // With L = 3 and W = 4, the perimeter is 14.
                        case "rectangle":
                            // The rectangle is 100 by 60 pixels, from (20, 20) to (120, 80). L
                            // labels the left side at x 10 and W labels the bottom edge.
                            formGraphics.DrawPolygon(myPen, new Point[]{ new Point(20,20), new Point(120,20),new Point(120,80),new Point(20,80) });
                            formGraphics.DrawString("L", this.Font, brush1, 10, 45);
                            formGraphics.DrawString("W", this.Font, brush1, 60, 85);
                            formGraphics.DrawString("Perimeter  :  2 * L  +  2 * W", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Length      :  L", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Width        :  W", this.Font, brush1, 150, 60);
                            // Box 1 is the length L and box 2 the width W, so the example above is
                            // typed as 3 and then 4.
                            lblA1.Text = "Length";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Width";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // With side S = 5, the perimeter is 4 * 5 = 20.
                        case "square":
                            // The square is 80 pixels on a side, from (20, 20) to (100, 100). One
                            // S label sits just outside each side.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(20, 20), new Point(100, 20), new Point(100, 100), new Point(20, 100) });
                            formGraphics.DrawString("S", this.Font, brush1, 105, 55);
                            formGraphics.DrawString("S", this.Font, brush1, 5, 55);
                            formGraphics.DrawString("S", this.Font, brush1, 55, 105);
                            formGraphics.DrawString("S", this.Font, brush1, 55, 5);
                            formGraphics.DrawString("Perimeter : 4 * S", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Side         : S", this.Font, brush1, 150, 40);
                            lblA1.Text = "Side";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // Box 1 is the base b and box 2 is the side c. The height a is drawn but
                        // is not an input. With b = 5 and c = 3, the perimeter is 16.
                        case "parallelogram":
                            // The top edge runs from x 50 to x 150 at y 8 and the bottom edge from
                            // x 0 to x 100 at y 108. The red line at x 50 drops from the top left
                            // corner to the bottom as the height a.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 8), new Point(150, 8), new Point(100, 108), new Point(0, 108) });
                            formGraphics.DrawLine(mypen4, 50, 8, 50, 108);
                            formGraphics.DrawString("a", this.Font, brush1, 50, 50);
                            formGraphics.DrawString("b", this.Font, brush1, 60, 111);
                            formGraphics.DrawString("c", this.Font, brush1, 15, 50);
                            formGraphics.DrawString("Height       : a", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Base         : b", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Side          : c", this.Font, brush1, 150, 80);
                            formGraphics.DrawString("Perimeter  : 2 * b  +  2 * c", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Condition  : a = c", this.Font, brush1, 150, 100);
                            // Box 1 is the base b and box 2 the side c, as in the example above.
                            lblA1.Text = "Side1(b)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Side2(c)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // With side S = 3, the perimeter is 4 * 3 = 12.
                        case "rhombus":
                            // The rhombus has a top edge from x 40 to x 140 at y 20 and a bottom
                            // edge from x 10 to x 110 at y 107. One S label is placed beside each
                            // side.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(40, 20), new Point(140, 20), new Point(110, 107), new Point(10, 107) });
                            formGraphics.DrawString("S",this.Font,brush1,115,55);
                            formGraphics.DrawString("S",this.Font,brush1,15,55);
                            formGraphics.DrawString("S",this.Font,brush1,55,110);
                            formGraphics.DrawString("S",this.Font,brush1,80,5);
                            formGraphics.DrawString("Perimeter : 4 * S", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Side         : S", this.Font, brush1, 150, 40);
                            lblA1.Text = "Side";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // Box 1 is the base b1, box 2 is the top b2, and boxes 3 and 4 are the
                        // slanted sides. The height a is drawn but is not an input.
                        case "trapezoid":
                            // The top edge b2 runs from x 50 to x 100 at y 15 and the base b1 from
                            // x 5 to x 150 at y 90. The red line at x 50 drops from the top left
                            // corner as the height a.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(50, 15), new Point(100, 15), new Point(150, 90), new Point(5, 90) });
                            formGraphics.DrawLine(mypen4, 50, 15, 50, 90);
                            formGraphics.DrawString("c",this.Font,brush1,10,40);
                            formGraphics.DrawString("b2",this.Font,brush1,70,1);
                            formGraphics.DrawString("d", this.Font, brush1, 130, 40);
                            formGraphics.DrawString("b1",this.Font,brush1,70,90);
                            formGraphics.DrawString("Perimeter : b1 + b2 + c + d", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("a", this.Font, brush1, 50, 50);
                            formGraphics.DrawString("Sides       : c,  d,  b2", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Base        : b1", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Height      : a", this.Font, brush1, 150, 80);
                            // Boxes 1 to 4 are b1, b2, c and d. With 6, 3, 2 and 4, the perimeter
                            // is 15. The sum ignores the entry order.
                            lblA1.Text = "Side1(b1)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Side2(b2)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            lblA3.Text = "Side3(c)";
                            txtA3.Visible = true;
                            lblA3.Visible = true;
                            lblA4.Text = "Side4(d)";
                            txtA4.Visible = true;
                            lblA4.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA4.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // Four boxes a, b, c and d feed the sum. With 2, 3, 4 and 5, the perimeter
                        // is 14.
                        case "quadrilateral":
                            // The four corners (20, 20), (80, 40), (100, 100) and (10, 120) make
                            // an irregular quadrilateral. Its sides are labelled a on the left, d
                            // at the top, c on the right and b at the bottom.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(20, 20), new Point(80, 40), new Point(100, 100), new Point(10, 120) });
                            formGraphics.DrawString("b", this.Font, brush1, 60, 110);
                            formGraphics.DrawString("a",this.Font,brush1,15,70);
                            formGraphics.DrawString("d",this.Font,brush1,55,20);
                            formGraphics.DrawString("c",this.Font,brush1,90,60);
                            formGraphics.DrawString("Perimeter  :  a + b + c + d",this.Font,brush1,150,20);
                            formGraphics.DrawString("Sides       :  a,  c,  d", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Base        :  b ", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("Condition  :  a = b  and  c = d",this.Font,brush1,150,80);
                            // Boxes 1 to 4 hold a, b, c and d in that order, and the perimeter is
                            // their plain sum.
                            lblA1.Text = "Side1(a)";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "Side2(b)";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            lblA3.Text = "Side3(c)";
                            txtA3.Visible = true;
                            lblA3.Visible = true;
                            lblA4.Text = "Side4(d)";
                            txtA4.Visible = true;
                            lblA4.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA2.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA3.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            txtA4.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // The case is matched as "regularpolygon" with no space. With N = 6 and S
                        // = 2, the perimeter is 12.
                        case "regularpolygon":
                            // The sketch is a 100 by 90 front rectangle from (20, 30) to (120,
                            // 120). Its top and right edges are repeated 15 pixels right and 20
                            // pixels up to suggest depth.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(20, 30), new Point(120, 30), new Point(120, 120), new Point(20, 120) });
                            formGraphics.DrawLine(myPen, 20, 30, 35, 10);
                            formGraphics.DrawLine(myPen, 35, 10, 135, 10);
                            formGraphics.DrawLine(myPen, 135, 10, 120, 30);
                            formGraphics.DrawLine(myPen, 135, 10, 135, 100);
                            formGraphics.DrawLine(myPen, 135, 100, 120, 120);
                            formGraphics.DrawString("SideLength   : S", this.Font, brush1, 150, 60);
                            formGraphics.DrawString("No Of Sides  : N", this.Font, brush1, 150,40);
                            formGraphics.DrawString("Perimeter      : N  *  S", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("S", this.Font, brush1, 10, 70);
                            // Box 1 is the number of sides N and box 2 the side length S. The
                            // example above is typed as 6 and then 2.
                            lblA1.Text = "No of Sides";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            lblA2.Text = "SideLength";
                            txtA2.Visible = true;
                            lblA2.Visible = true;
                            txtA1.TextChanged+=new EventHandler(this.Perimeter_TextChanged);
                            txtA2.TextChanged+=new EventHandler(this.Perimeter_TextChanged);
                            break;

                        // With L = 2, the perimeter is 12. The height h appears in the legend but
                        // is not an input.
                        case "hexagon":
                            // The hexagon uses the same six points as the Areas hexagon. Its L
                            // label is moved to x 0, just outside the left side.
                            formGraphics.DrawPolygon(myPen, new[] { new Point(10, 30), new Point(43, 15), new Point(80, 30), new Point(80, 57), new Point(45, 74), new Point(10, 57) });
                            formGraphics.DrawString("L", this.Font, brush1, 0, 40);
                            formGraphics.DrawString("Perimeter :  6  *  L", this.Font, brush1, 150, 20);
                            formGraphics.DrawString("Height     :  h", this.Font, brush1, 150, 40);
                            formGraphics.DrawString("Side        :  L", this.Font, brush1, 150, 60);
                            // One box holds the side length L, which the perimeter multiplies by
                            // 6.
                            lblA1.Text = "SideLength";
                            txtA1.Visible = true;
                            lblA1.Visible = true;
                            txtA1.TextChanged += new EventHandler(this.Perimeter_TextChanged);
                            break;
                    }

                    // This break ends the Perimeters section, which is the last category. A
                    // Category value that matches none of the four sections reaches the end of the
                    // switch without drawing anything.
                    break;
            }
        }//Draw()


    }
}
