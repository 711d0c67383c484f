/*
 * Works out areas, volumes, surface areas and perimeters for the shape chosen on Form2, using up
 * to five input boxes (txtA1 to txtA5). Each box's TextChanged handler turns a lone "." into "0."
 * and then reruns the matching calculator, while Calculate calls Defaults first and then picks a
 * calculator by Category. Every calculator parses the boxes, copies each value into several local
 * aliases, and switches on the lowercased shape field. It writes the answer to txtResult and
 * messages to lblErrorArea. Some shapes also write part-results back into input boxes and make
 * them read-only. Form2_Load sets up the panel2 drawing surfaces and hides the inputs, and
 * timer1_Tick triggers the drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using System.Windows.Forms;

namespace calculator
{
    public partial class Form2: Form
    {
        /// <summary>
        /// Calls Defaults before dispatching, so whatever it sets up is in place before a
        /// calculator reads the boxes. Category is matched exactly and case-sensitively, unlike
        /// shape, which is lowercased. A category that matches no case leaves the result untouched.
        /// </summary>
        private void Calculate()
        {

            Defaults();

            switch (Category)
            {
                case "Areas":
                    CalculateArea();

                    break;
                case "Volumes":
                    CalculateVolume();

                    break;
                case "Surface Areas":
                    CalculateSurfaceArea();

                    break;
                case "Perimeters":
                    CalculatePerimeter();
                    break;
            }

        }


        /// <summary>
        /// Assigning tb.Text inside this handler raises TextChanged again. Typing "." therefore
        /// becomes "0.", and the nested call moves the caret to position 2, after the dot, so the
        /// next digit lands at the end. The calculation then runs twice: once in the nested call
        /// and once here.
        /// </summary>
        private void SurfaceArea_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 1 && tb.Text == ".")
            {
                tb.Text = "0.";
            }
            else if (tb.Text.Length == 2 && tb.Text == "0.")
            {
                tb.SelectionStart = 2;
            }
            CalculateSurfaceArea();

        }
        /// <summary>
        /// Same "." to "0." rewrite as SurfaceArea_TextChanged, for area inputs. Any exception from the
        /// cast or the edit is swallowed, so the area is still recalculated.
        /// </summary>
        private void Area_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)sender;
                if (tb.Text.Length == 1 && tb.Text == ".")
                {
                    tb.Text = "0.";
                }
                else if (tb.Text.Length == 2 && tb.Text == "0.")
                {
                    tb.SelectionStart = 2;
                }
            }
            catch { }

            CalculateArea();
        }

        /// <summary>
        /// Every dimension starts at 1, so an empty box counts as 1. Text that fails to parse is
        /// replaced by "0" and counts as 0. Each box feeds several aliases, so the box a shape
        /// reads depends on which alias its formula uses: txtA1 feeds b, c, p, d, mj, h1, h2;
        /// txtA2 feeds a, h, w, r, a1, r2, l, mn; txtA3 feeds n, s1, a2.
        /// </summary>
        private void CalculateArea()
        {
            // maj and min start at 0 because only the scalene case sets and uses them. Every other
            // value starts at 1, which is the value an empty box gives.
            double a = 1, b = 1, c = 1, d = 1, p = 1, l = 1, w = 1, h = 1,
                r = 1, r2 = 1, n = 1, mj = 1, mn = 1, s1 = 1,
                h1 = 1, a1 = 1, a2 = 1, h2 = 1, maj = 0, min = 0;


            try
            {
                if (txtA2.Text.Trim().Length > 0) a = Convert.ToDouble(txtA2.Text);
            }
            catch { txtA2.Text = "0"; a = 0; }
            // All of these hold the same txtA2 value. Each formula below names whichever alias it
            // uses, so to see which box a case reads, look up its alias here.
            h = a; w = a; r = a;
            a1 = a; r2 = a; l = a; mn = a;

            try
            {
                if (txtA1.Text.Trim().Length > 0) b = Convert.ToDouble(txtA1.Text);
            }
            catch { txtA1.Text = "0"; b = 0; }
            c = b; p = b; d = b; mj = b; h1 = b; h2 = b;
             


            try
            {
                if (txtA3.Text.Trim().Length > 0) n = Convert.ToDouble(txtA3.Text);
            }
            catch { txtA3.Text = "0"; n = 0; }
            // If the lowercased shape matches no case, txtResult keeps its previous text.
            s1 = n; a2 = n; switch (shape.ToLower())
            {
                case "triangle":
                    // Base txtA1 times height txtA2, halved. For example, 3 and 4 give 6.
                    txtResult.Text = (((a) * b) / 2).ToString();
                    break;
                case "equilateral triangle":
                    // Equilateral area √3·d²/4 with d from txtA1. A side of 2 gives about 1.732.
                    txtResult.Text = ((Math.Sqrt(3) * Math.Pow(d, 2) / 4)).ToString();
                    break;
                case "isosceles triangle":
                    // mj (txtA1) is the base and l (txtA2) is the equal side, so the height is
                    // √(l² − mj²/4). With mj=6 and l=5 the area is 0.5·6·4 = 12. Math.Abs keeps
                    // the square root real when l < mj/2.
                    txtResult.Text = ((0.5 * mj * Math.Sqrt(Math.Abs(Math.Pow(l,2)-(0.25)*Math.Pow(mj,2))))).ToString();
                    break;

                case "scalene triangle":
                    lblErrorArea.Text = "";
                    // Sides are p (txtA1), l (txtA2) and s1 (txtA3). The largest side becomes maj
                    // and the sum of the other two becomes min. If two sides tie for largest,
                    // neither strict test holds and s1 is taken as maj.
                    if (p > l && p > s1)
                    { maj = p; min = l + s1; }
                    else if (l > p && l > s1)
                    { maj =l; min = p + s1; }
                    else
                    { maj = s1; min = p + l; }
                    // A triangle can only form when the two shorter sides together exceed the
                    // longest. With 1, 2 and 3, min equals maj, so this branch is skipped.
                    if (min > maj)
                    {
                        // Heron's formula. For sides 3, 4 and 5, s=6 and the product is
                        // 6·3·2·1=36, giving an area of 6.
                        double s = ((p + l + s1) / 2);
                        double area = Math.Sqrt(s * Math.Abs(s - p) * Math.Abs(s - l) * Math.Abs(s - s1));
                        txtResult.Text = area.ToString();
                    }
                    else
                    {
                        // txtResult gets a non-numeric marker, and the error label is the one
                        // place this method makes visible.
                        txtResult.Text = " NotPossible";
                        lblErrorArea.Text = "NotPossible to form a triangle";
                        lblErrorArea.Visible = true;
                    }
                    break;
                case "rectangle":
                    // Width txtA1 times length txtA2.
                    txtResult.Text = ((b * w)).ToString();
                    break;
                case "square":
                    // d is txtA1, so the square's side comes from the first box.
                    txtResult.Text = (d * d).ToString();
                    break;
                case "trapezium":
                    // Parallel sides r (txtA2) and n (txtA3), height c (txtA1). For example, 3, 5
                    // and 4 give 16.
                    txtResult.Text = ((r + n) * c / 2).ToString();
                    break;
                case "paralellogram":
                    txtResult.Text = ((a) * b).ToString();
                    break;
                case "circle":
                    // Uses the form's pi field, with radius p from txtA1.
                    txtResult.Text = (pi * p * p).ToString();
                    break;
                case "ellipse":
                    // Semi-axes h1 (txtA1) and r2 (txtA2).
                    txtResult.Text = (pi * h1 * r2).ToString();
                    break;
                case "sector":
                    // a1 comes from txtA2 and is the angle in degrees. p (txtA1) is the radius and
                    // a2 (txtA3) is the third input.
                    r = a1;
                    try
                    {
                        // An angle over 360 is clamped in both the box and the locals before the
                        // formulas use it.
                        if (r > 360)
                        {
                            MessageBox.Show("The angle cannot be greater than 360\n the angle has been reset to 360");
                            txtA2.Text = "360";
                            a1 = 360;
                            r = 360;

                        }

                        // txtA4 gets p²·(a2/p)/2, which simplifies to p·a2/2. A radius of 0 gives
                        // Infinity or NaN from double division, not an exception.
                        double arcAngle = a2 / p;
                        txtA4.Text = (Math.Pow(p, 2) * arcAngle / 2).ToString();
                        // The sector area is (angle/360)·π·p². A radius of 2 and an angle of 90
                        // give π. The answers go to txtA4 and txtA5, which become read-only, and
                        // txtResult is cleared.
                        txtA5.Text = ((r / 360) * pi * p * p).ToString();
                        txtResult.Text = "";
                        txtA5.ReadOnly = true;
                        txtA4.ReadOnly = true;
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }

                    break;
                case "hexagon":
                    // Regular hexagon 3√3/2·c² with side c from txtA1. A side of 2 gives about
                    // 10.392.
                    txtResult.Text = ((3 * Math.Sqrt(3) / 2) * c * c).ToString();
                    break;
                case "pentagon":
                    // R is five times the side (txtA1), which is the pentagon's perimeter. It is
                    // shown read-only in txtA3, and the area is mn (txtA2) times R/2. For side 2
                    // and 1.376 in txtA2, R=10 and the area is 6.88.
                    double R = (5 * c);
                    txtA3.Text = R.ToString();
                    txtResult.Text = (mn * (R /2)).ToString();
                    txtA3.ReadOnly = true;
                    break;
                case "shaded circle":
                    // Outer radius h1 (txtA1) and inner radius a1 (txtA2). Both circle areas are
                    // written to txtA3 and txtA4 before the radii are checked.
                    double a11 = pi * Math.Pow(h1, 2), a22 = pi * Math.Pow(a1, 2);
                    txtA3.Text = a11.ToString(); txtA4.Text = a22.ToString();
                    // If the inner radius exceeds the outer, txtA2 is set back to "1" and
                    // txtResult is left unchanged. Equal radii pass and give 0.
                    if (a1 > h1)
                    {

                        lblErrorArea.Text = "Radius of the outer circle should be greater than inner circle.\nThe value has been Reset to one";
                        txtA2.Text = "1";

                    }
                    else
                    {
                        double ans = a11 - a22;
                        txtResult.Text = ans.ToString();
                    }
                    break;
                case "parabola":
                    // Two thirds of h2 (txtA1) times h (txtA2).
                    txtResult.Text = ((2 * h2 * h / 3)).ToString();

                    break;
            }
        }
        private void Form2_Load(object sender, EventArgs e)
        {
            // All three Graphics objects are created from panel2, so anything drawn through any of
            // them appears on the same panel.
            PanelCanvas = panel2.CreateGraphics();
            formGraphics = panel2.CreateGraphics();
            PanelCanvasSecond = panel2.CreateGraphics();
            myPen2.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            // All five input boxes, their labels and the error label start hidden.
            txtA5.Visible = false;
            txtA4.Visible = false;
            txtA1.Visible = false;
            txtA3.Visible = false;
            txtA2.Visible = false;
            lblA4.Visible = false;
            lblA1.Visible = false;
            lblA3.Visible = false;
            lblA2.Visible = false;
            lblA5.Visible = false;
            lblErrorArea.Visible = false;


        }
        /// <summary>
        /// Same defaults as CalculateArea: empty counts as 1, unparseable text is reset to "0".
        /// Aliases: txtA1 feeds q, u, v, y, p, h1, ab, a, aj, d, bb, bc; txtA2 feeds s, z, x, ae,
        /// ac, ai, ap, ak, an, l, m, ar, l1, bd, am, a1; txtA3 feeds aa, w, ad, af, bh, h, bf;
        /// txtA4 feeds o, be; txtA5 feeds bg.
        /// </summary>
        private void CalculateVolume()
        {
            // Every value defaults to 1 as in CalculateArea. Only q, q1, n, i and j are parsed;
            // the rest are aliases assigned below.
            double a = 1, d = 1, h = 1, l = 1, m = 1, n = 1, o = 1, p = 1, q = 1, s = 1, u = 1, v = 1, w = 1, x = 1,
                y = 1, z = 1, h1 = 1, a1 = 1, l1 = 1, i = 1, j = 1, q1 = 1, aa = 1, ab = 1, ac = 1, ad = 1, ae = 1,
                af = 1, ai = 1, aj = 1, ak = 1, am = 1, an = 1, ap = 1, ar = 1, bb = 1, bc = 1, bd = 1, be = 1,
                bf = 1, bg = 1, bh = 1;







            try
            {
                if (txtA1.Text.Trim().Length > 0) q = Convert.ToDouble(txtA1.Text);
            }
            catch { txtA1.Text = "0"; q = 0; }
            u = q; v = q; y = q; p = q; h1 = q; ab = q; a = q; aj = q; d = q; bb = q; bc = q;

            try
            {
                if (txtA2.Text.Trim().Length > 0) q1 = Convert.ToDouble(txtA2.Text);
            }
            catch { txtA2.Text = "0"; q1 = 0; }
            s = q1; z = q1; x = q1; ae = q1; ac = q1; ai = q1; ap = q1; ak = q1; an = q1; l = q1; m = q1; ar = q1; l1 = q1; bd = q1; am = q1; a1 = q1;
            try
            {
                if (txtA3.Text.Trim().Length > 0) n = Convert.ToDouble(txtA3.Text);
            }
            catch { txtA3.Text = "0"; n = 0; }
            aa = n; w = n; ad = n; af = n; bh = n; h = n; bf = n;

            try
            {
                if (txtA4.Text.Trim().Length > 0) i = Convert.ToDouble(txtA4.Text);
            }
            catch { txtA4.Text = "0"; i = 0; }
            o = i; be = i;


            try
            {
                if (txtA5.Text.Trim().Length > 0) j = Convert.ToDouble(txtA5.Text);
            }
            catch { txtA5.Text = "0"; j = 0; }
            bg = j;







            switch (shape.ToLower())
            {
                case "cube":
                    lblErrorArea.Text = "";
                    // The zero test compares text, so it matches "0", which is also what a parse
                    // failure leaves behind. "0.0" passes through and gives 0. A negative side
                    // shows the message and sets txtResult to "0".
                    if (txtA1.Text == "0" || u < 0)
                    {
                        lblErrorArea.Text = "The Value cannot be Negative or Zero";
                        lblErrorArea.Visible = true;
                        txtResult.Text = "0";
                    }
                    else
                        txtResult.Text = (u * u * u).ToString();
                    break;
                case "rectangular prism":
                    lblErrorArea.Text = "";
                    // Only negative values are rejected, and on that path txtResult keeps its old
                    // text. The dimensions are u (txtA1), s (txtA2) and w (txtA3).
                    if (u < 0 || s < 0 || w < 0)
                    {
                        lblErrorArea.Text = "The Value cannot be Negative or Zero ";
                        lblErrorArea.Visible = true;
                    }
                    else
                        txtResult.Text = (u * s * w).ToString();
                    break;
                case "sphere":
                    lblErrorArea.Text = "";
                    // Radius v from txtA1. A radius of 3 gives 36π, about 113.1.
                    txtResult.Text = (4 * pi * v * v * v / 3).ToString();
                    break;
                case "ellipsoid":
                    lblErrorArea.Text = "";
                    // Semi-axes from txtA1, txtA2 and txtA3.
                    txtResult.Text = (4 * pi * y * z * aa / 3).ToString();
                    break;
                case "torus":
                    lblErrorArea.Text = "";
                    // Uses 2π²·y·x², with y from txtA1 and x from txtA2.
                    txtResult.Text = (2 * pi * pi * y * x * x).ToString();
                    break;
                case "cylinder":
                    lblErrorArea.Text = "";
                    // Radius v (txtA1) and height ae (txtA2).
                    txtResult.Text = (pi * v * v * ae).ToString();
                    break;
                case "cylinderwiththickness":
                    lblErrorArea.Text = "";
                    // h1 (txtA1) is the outer radius, a1 (txtA2) the inner and w (txtA3) the
                    // height. The message is shown, but the volume below is still computed and can
                    // be zero or negative. For 3, 2 and 1 it is 5π.
                    if (h1 <= a1)
                    {
                        lblErrorArea.Text = "The Outer Radius cannot be less than or equal to Inner Radius";
                        lblErrorArea.Visible = true;
                    }
                    double Out = pi * (h1 * h1 - a1 * a1) * w;
                    txtResult.Text = Out.ToString();
                    break;

                case "cone":
                    lblErrorArea.Text = "";
                    // Same inputs as the cylinder, divided by 3.
                    txtResult.Text = (pi * v * v * ae / 3).ToString();
                    break;
                case "tetrahedron":
                    // Edge length p from txtA1 in this and the next three solids.
                    txtResult.Text = ((Math.Sqrt(2) * Math.Pow(p, 3)) / 12).ToString();
                    break;
                case "octahedron":
                    txtResult.Text = ((Math.Sqrt(2) / 3) * Math.Pow(p, 3)).ToString();
                    break;
                case "dodecahedron":

                    txtResult.Text = (((15 + 7 * Math.Sqrt(5)) / 4) * Math.Pow(p, 3)).ToString();
                    break;
                case "icosahedron":
                    txtResult.Text = ((5 * (3 + (Math.Sqrt(5))) / 12) * Math.Pow(p, 3)).ToString();
                    break;
                case "cuboid":
                    // Three edges from txtA1, txtA2 and txtA3.
                    txtResult.Text = (ab * ac * ad).ToString();
                    break;
                case "prism":
                    // The triangular base ae·af/2 (txtA2·txtA3/2) is shown read-only in txtA4 and
                    // multiplied by the length p from txtA1. Later parses read txtA4 into i, which
                    // this case never uses.
                    double bap = ae * af / 2;

                    txtA4.Text = (bap).ToString();
                    txtA4.ReadOnly = true;
                    txtResult.Text = (bap * p).ToString();

                    break;
                case "square pyramid":

                    // The base a² from txtA1 is shown read-only in txtA3, then multiplied by the
                    // height ai (txtA2) and divided by 3.
                    double csap = a * a;

                    txtA3.Text = (csap).ToString();
                    txtA3.ReadOnly = true;
                    txtResult.Text = (csap * ai / 3).ToString();

                    break;
                case "rectangular pyramid":
                    // Base sides txtA1 and txtA2, height txtA3.
                    txtResult.Text = ((p ) * ap * w / 3).ToString();

                    break;
                case "triangular pyramid":

                    // The base is half of txtA1 times txtA2, shown read-only in txtA4. The height
                    // bh comes from txtA3.
                    double tap = aj * ak / 2;
                    txtA4.Text = (tap).ToString();
                    txtA4.ReadOnly = true;
                    txtResult.Text = (tap * bh / 3).ToString();
                    break;
                case "pentagonal pyramid":

                    // Five triangles of side p (txtA1) and apothem an (txtA2) make the base, shown
                    // in txtA4. The height w comes from txtA3.
                    double pap = 5 * (p * an / 2);
                    txtA4.Text = (pap).ToString();
                    txtA4.ReadOnly = true;
                    txtResult.Text = (pap * w / 3).ToString();
                    break;
                case "partially filled sphere":
                    lblErrorArea.Text = "";
                    // v (txtA1) is the sphere radius and l (txtA2) the fill height. With v=1 and
                    // l=1, π − π/3 = 2π/3, half the sphere. The error branch runs only when txtA1
                    // holds exactly "0".
                    if (txtA1.Text == "0")
                    {
                        txtResult.Text = "0";
                        lblErrorArea.Text = "The Height cannot be greater than the diameter(2R) of the sphere";
                        lblErrorArea.Visible = true;
                    }
                    else
                        txtResult.Text = (pi * Math.Pow(l, 2) * v - pi * Math.Pow(l, 3) / 3).ToString();
                    break;
                case "wedge":

                    // Uses m (txtA2), o (txtA4), h (txtA3) and d (txtA1).
                    txtResult.Text = ((2 * m + o) * h * d / 6).ToString();
                    break;
                case "barrel":
                    // Height w (txtA3), y (txtA1) and x (txtA2), in πh(2y²+x²)/3.
                    txtResult.Text = (((w * pi)) * ((2 * y * y + x * x) / 3)).ToString();
                    break;
                case "grainbin":
                    // Radius v (txtA1) and height ar (txtA2), with the cone formula.
                    txtResult.Text = (pi * v * v * ar / 3).ToString();
                    break;
                case "hemisphere":
                    // Half of a sphere's volume. A radius of 1 gives about 2.094.
                    txtResult.Text = (2 * (pi * Math.Pow(v, 3)) / 3).ToString();
                    break;
                case "polygon":
                    // bb (txtA1) is the side count and l1 (txtA2) the side length, so no is the
                    // perimeter. apo is half of l1/(2·tan(π/bb)). For bb=4, l1=2 and w=1: no=8,
                    // apo=0.5, and the result is 4, the square's area times the height.
                    double no = bb * l1;
                    double apo = (l1 / (2 * Math.Tan(pi / bb))) / 2;

                    double area = no * w * apo;
                    // Formatted with group separators and three decimals, so 4 shows as "4.000".
                    txtResult.Text = area.ToString("#,#0.000");
                    break;
                case "trapezoid tank":
                    lblErrorArea.Text = "";
                    // bc (txtA1) and bd (txtA2) are the bottom and top widths, bf (txtA3) the
                    // height, be (txtA4) the fill depth and bg (txtA5) the length.
                    double ef = bd - bc;
                    if (txtA3.Text == "0")//TXT A3=HEIGHT
                    {
                        lblErrorArea.Text = "H cannot be zero";
                        lblErrorArea.Visible = true;
                    }
                    else
                    {
                        // Interpolates the width at the fill depth. For bc=2, bd=4, bf=2 and be=1,
                        // ef becomes 2·1/2=1 and then 3. The section is (2+3)·1/2=2.5, and with
                        // bg=10 the volume is 25.
                        ef = ef * be / bf;//h cannot be zero
                        ef = 1.00 * ef + 1.00 * bc;
                        double ef1 = ((1.00 * bc + 1.00 * ef) * be / 2);
                        double volumep = ef1 * bg;
                        txtResult.Text = volumep.ToString();
                    }

                    break;
                case "cylinder with hemisphere ends":
                    // The cylinder part uses radius v (txtA1) and length am (txtA2) and goes to
                    // txtA3. The two caps make one full sphere and go to txtA4. Both boxes become
                    // read-only, and the sum is the result.
                    double V1 = (pi * Math.Pow(v, 2) * am);
                    txtA3.Text = V1.ToString();
                    double V2 = 4 * pi * (Math.Pow(v, 3)) / 3;
                    txtA4.Text = V2.ToString();
                    txtResult.Text = (V1 + V2).ToString();
                    txtA3.ReadOnly = true;
                    txtA4.ReadOnly = true;
                    break;
                case "cylinder with one dome":
                    // Same parts as the case above, but only half the sphere is added, for the
                    // single dome.
                    double V3 = (pi * Math.Pow(v, 2) * am);
                    txtA3.Text = (V3).ToString();
                    double V4 = 4 * pi * (Math.Pow(v, 3)) / 3;
                    txtA4.Text = (V4).ToString();
                    txtResult.Text = ((V3) + (V4 / 2)).ToString();
                    txtA3.ReadOnly = true;
                    txtA4.ReadOnly = true;
                    break;
                case "frustum":

                    // Radii y (txtA1) and x (txtA2), height w (txtA3), in πh(R²+Rr+r²)/3.
                    double temp = ((y * y + y * x + x * x));
                    txtResult.Text = ((pi * w) * temp / 3).ToString();

                    break;
            }
        }
        /// <summary>
        /// Same "." handling as SurfaceArea_TextChanged, with no try around the cast.
        /// </summary>
        private void Volume_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 1 && tb.Text == ".")
            {
                tb.Text = "0.";
            }
            else if (tb.Text.Length == 2 && tb.Text == "0.")
            {
                tb.SelectionStart = 2;
            }


            CalculateVolume();
        }
        /// <summary>
        /// Same defaults as the other calculations. Aliases: txtA1 feeds a, u, r, t, w, ac;
        /// txtA2 feeds p, q, o, x, z, aa; txtA3 feeds n, v, ad, ab; txtA4 and txtA5 feed ae
        /// and af.
        /// </summary>
        private void CalculateSurfaceArea()
        {
            // The boxes are parsed in the order txtA1, txtA3, txtA2, txtA4, txtA5. Each feeds
            // separate locals, so the order does not change any result.
            double a = 1, p = 1, w = 1, r = 1, n = 1, o = 1, q = 1, t = 1, u = 1,
                v = 1, x = 1, z = 1, aa = 1, ab = 1, ac = 1, ad = 1, ae = 1, af = 1;





            try
            {
                if (txtA1.Text.Trim().Length > 0) a = Convert.ToDouble(txtA1.Text);
            }
            catch { txtA1.Text = "0"; a = 0; }
            u = a; r = a; t = a; w = a; ac = a;

            try
            {
                if (txtA3.Text.Trim().Length > 0) n = Convert.ToDouble(txtA3.Text);
            }
            catch { txtA3.Text = "0"; n = 0; }
             v = n; ad = n;ab=n;

            try
            {
                if (txtA2.Text.Trim().Length > 0) p = Convert.ToDouble(txtA2.Text);
            }
            catch { p = 0; txtA2.Text = "0"; }
            q = p; o = p; x = p; z = p; aa = p;
            try
            {
                // txtA4 and txtA5 have no aliases and are used only by the triangular prism.
                if (txtA4.Text.Trim().Length > 0) ae = Convert.ToDouble(txtA4.Text);
            }
            catch { ae = 0; txtA4.Text = "0"; }


            try
            {
                if (txtA5.Text.Trim().Length > 0) af = Convert.ToDouble(txtA5.Text);
            }
            catch { af = 0; txtA5.Text = "0"; }








            switch (shape.ToLower())
            {
                case "sphere":
                    // Radius u from txtA1.
                    txtResult.Text = (4 * pi * u * u).ToString();
                    break;
                case "cube":
                    lblErrorArea.Text = "";
                    // The message is shown, but 6u² is still written, which is 0 for a zero side.
                    if (txtA1.Text == "0")
                    {
                        lblErrorArea.Text = "The side must be greater than Zero";
                        lblErrorArea.Visible = true;
                    }
                    txtResult.Text = ((6) * u * u).ToString();
                    break;
                case "cylinder":
                    lblErrorArea.Text = "";
                    // Writing "Invalid" into txtA3 means the next recalculation fails to parse it
                    // and resets that box to "0".
                    if (txtA1.Text == "0")
                    {
                        txtA3.Text = "Invalid";
                        lblErrorArea.Text = "The radius cannot be Zero";
                        lblErrorArea.Visible = true;
                    }
                    // Radius u (txtA1) and height q (txtA2). For 1 and 1 this is 4π.
                    double sa = (2 * pi) * u*(u+q);
                    txtResult.Text = (sa).ToString();
                    break;
                case "rectangular prism":


                    // r (txtA1), p (txtA2) and n (txtA3). For 1, 2 and 3: 4+12+6 = 22.
                    txtResult.Text = ((2 * r * p) + (2 * p * n) + (2 * r * n)).ToString();
                    break;
                case "circular prism":
                    // Same result as the cylinder case, written as two separate terms.
                    txtResult.Text = ((2 * pi)* Math.Pow(u, 2) + (2 * pi) * u * q).ToString();
                    break;
                case "triangular prism":
                    // ac (txtA1) times q (txtA2), plus the three sides from txtA3, txtA4 and txtA5
                    // times q. This case also makes txtResult read-only.
                    txtResult.Text = (ac * (q) + (ad + ae + af) * (q)).ToString();
                    txtResult.ReadOnly = true;
                    break;
                case "torus":
                    // Uses 4π²·t·x, with t from txtA1 and x from txtA2.
                    txtResult.Text = ((4 * pi * pi) * t * x).ToString();
                    break;
                case "cone":
                    // Lateral area πr·√(r²+h²), with r from txtA1 and h from txtA2. For 3 and 4
                    // this is 15π.
                    txtResult.Text = (pi * t * Math.Sqrt(Math.Pow(t, 2) + (Math.Pow(q, 2)))).ToString();
                    break;
                case "tetrahedron":
                    // Edge length u from txtA1 in this and the next three solids.
                    txtResult.Text = ((Math.Sqrt(3)) * Math.Pow(u, 2)).ToString();
                    break;
                case "octahedron":
                    txtResult.Text = ((2 * Math.Sqrt(3)) * Math.Pow(u, 2)).ToString();
                    break;
                case "dodecahedron":
                    txtResult.Text = ((3 * Math.Sqrt(25 + (10 * Math.Sqrt(5)))) * (Math.Pow(u, 2))).ToString();
                    break;
                case "icosahedron":
                    txtResult.Text = ((5 * Math.Sqrt(3)) * Math.Pow(u, 2)).ToString();
                    break;
                case "cuboid":
                    // w (txtA1), o (txtA2) and v (txtA3), pairwise.
                    txtResult.Text = (2 * o * v + 2 * v * w + 2 * w * o).ToString();
                    break;
                case "square pyramid":


                    // The base a² (txtA1) is shown read-only in txtA3. The four faces add 2·a·z,
                    // with slant z from txtA2. For a=2 and z=3 the total is 4+12 = 16.
                    double cs = a * a;

                    txtA3.Text = (cs).ToString();
                    txtA3.ReadOnly = true;
                    txtResult.Text = (cs + 2 * a * z).ToString();
                    break;
                case "triangular pyramid":



                    // The base is a (txtA1) times aa (txtA2) halved and is shown in txtA4. The
                    // three faces add 3·a·ab/2, with ab from txtA3.
                    double ts = (a * aa / 2);




                    txtA4.Text = ts.ToString();
                    txtA4.ReadOnly = true;
                    txtResult.Text = (ts + 3 * a * ab / 2).ToString();
                    break;
                case "pentagonal pyramid":

                    // The base uses five triangles of side a (txtA1) and apothem aa (txtA2). The
                    // lateral part area1 uses slant ab from txtA3.
                    double area = (5 * aa * a / 2);

                    txtA4.Text = (area).ToString();


                    double area1 = (5 * (a * ab / 2));
                    txtA4.ReadOnly = true;
                    txtResult.Text = (area + area1).ToString();
                    break;
            }
        }
        private void Perimeter_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 1 && tb.Text == ".")
            {
                tb.Text = "0.";
            }
            else if (tb.Text.Length == 2 && tb.Text == "0.")
            {
                tb.SelectionStart = 2;
            }

            CalculatePerimeter();
        }
        private void CalculatePerimeter()
        {
            // b (txtA1) is copied to a and q, and c (txtA2) to r. d (txtA3) and p (txtA4) have no
            // aliases. maj and min are used only by the triangle case.
            double a = 1, b = 1, c = 1, d = 1, p = 1,
                r = 1, maj = 0, min = 0, q = 1;

            try
            {
                if (txtA1.Text.Trim().Length > 0) b = Convert.ToDouble(txtA1.Text);
            }
            catch { txtA1.Text = "0"; b = 0; }
            a = b; q = b;


            try
            {
                if (txtA2.Text.Trim().Length > 0) c = Convert.ToDouble(txtA2.Text);
            }
            catch { txtA2.Text = "0"; c = 0; }
            r = c;

            try
            {
                if (txtA3.Text.Trim().Length > 0) d = Convert.ToDouble(txtA3.Text);
            }
            catch { txtA3.Text = "0"; d = 0; }

            try
            {
                if (txtA4.Text.Trim().Length > 0) p = Convert.ToDouble(txtA4.Text);
            }
            catch { txtA4.Text = "0"; p = 0; }

            switch (shape.ToLower())
            {
                case "triangle":
                    lblErrorArea.Text = "";
                    // Sides a, c and d. When two sides tie for largest, d is taken as maj. For 1,
                    // 2 and 3, min equals maj, so the result is "Not Possible".
                    if (a > c && a > d)
                    { maj = a; min = c + d; }
                    else if (c > a && c > d)
                    { maj = c; min = a + d; }
                    else
                    { maj = d; min = a + c; }
                    if (min > maj)
                        txtResult.Text = (a + c + d).ToString();
                    else
                    {
                        txtResult.Text = " NotPossible";
                        lblErrorArea.Text = "Not Possible to form a triangle";
                    }
                    break;
                case "rectangle":
                    lblErrorArea.Text = "";
                    // The zero checks compare text with "0", so they also catch a parse failure
                    // that reset the box. The perimeter is 2·txtA2 + 2·txtA1.
                    if (txtA1.Text == "0" || txtA2.Text == "0")
                    {
                        txtResult.Text = "0";
                        lblErrorArea.Text = "The width and Length must be greater than zero";
                    }
                    else
                    {
                        txtResult.Text = (2 * c + 2 * q).ToString();
                    }
                    break;
                case "square":
                    lblErrorArea.Text = "";
                    // A zero side gives 0 and a message, otherwise four times txtA1.
                    if (txtA1.Text == "0")
                    {
                        lblErrorArea.Text = "The side must be greater than zero,it cannot be Zero";
                        txtResult.Text = "0";
                    }
                    else
                        txtResult.Text = (4 * a).ToString();
                    break;
                case "parallelogram":
                    lblErrorArea.Text = "";
                    if (txtA1.Text == "0" || txtA2.Text == "0")
                    {
                        txtResult.Text = "Invalid";
                        lblErrorArea.Text = "The sides must be greater than zero it cannot be zero";
                    }
                    else
                    {
                        // Two sides from txtA1 and two from txtA2.
                        txtResult.Text = (2 * a + 2 * r).ToString();
                    }
                    break;
                case "rhombus":
                    lblErrorArea.Text = "";
                    if (txtA1.Text == "0")
                    {
                        lblErrorArea.Text = "The side  cannot be zero ";
                        txtResult.Text = "0";
                    }
                    else
                        txtResult.Text = (4 * a).ToString();
                    break;
                case "trapezoid":
                    lblErrorArea.Text = "";
                    // All four boxes must differ from "0". Otherwise "Invalid" is shown with no
                    // message.
                    if (txtA1.Text != "0" && txtA2.Text != "0" && txtA3.Text != "0" && txtA4.Text != "0")
                        txtResult.Text = (a + c + d + p).ToString();
                    else
                    {
                        txtResult.Text = "Invalid";
                    }
                    break;
                case "quadrilateral":
                    lblErrorArea.Text = "";
                    // Same rule as the trapezoid, with a message.
                    if (txtA1.Text != "0" && txtA2.Text != "0" && txtA3.Text != "0" && txtA4.Text != "0")
                        txtResult.Text = (a + c + d + p).ToString();
                    else
                    {
                        txtResult.Text = "Not Possible";
                        lblErrorArea.Text = " None of the side cannot be Zero";

                    }
                    break;
                case "regularpolygon":
                    lblErrorArea.Text = "";
                    if (txtA1.Text != "0" && txtA2.Text != "0")
                        txtResult.Text = (q * r).ToString();
                    else
                    {
                        txtResult.Text = "Not Possible";
                        lblErrorArea.Text = "No of sides or Length cannot be zero";
                    }
                    break;
                case "hexagon":
                    lblErrorArea.Text = "";
                    if (txtA1.Text == "0")
                    {
                        lblErrorArea.Text = "The side cannot be zero";
                        txtResult.Text = "0";
                    }
                    else
                        txtResult.Text = (6 * b).ToString();
                    break;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One drawing per choice: Draw subscribes the boxes each time it runs.
            timer1.Stop();
            Draw();
        }
    }
}
