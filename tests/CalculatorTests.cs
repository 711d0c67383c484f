/*
 * Checks the shape calculator: choosing a shape from a menu shows its input boxes, and typing into
 * them updates the result at once. A new Form2 is shown for every test and closed and disposed
 * after it. The helpers find boxes by name, choose a shape and then wait for txtA1 to appear, and
 * read txtResult as a number. The tests cover the formulas, refused input and how empty or
 * non-numeric boxes are handled.
 */
using System;
using System.Windows.Forms;
using calculator;
using Xunit;

namespace Tests
{
    public class CalculatorTests : IDisposable
    {
        readonly Form2 form = new Form2();

        public CalculatorTests()
        {
            form.Show();
            // A short wait lets the shown form finish appearing before the tests drive it.
            Ui.Wait(50);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        TextBox Box(string name)
        {
            return Ui.Find<TextBox>(form, name);
        }

        // Chooses a shape and waits for its diagram to show the input boxes.
        void Choose(string category, string shape)
        {
            Ui.Menu(form, category, shape);
            Ui.Until(() => Box("txtA1").Visible);
        }

        double Result()
        {
            // The result is parsed with the current culture's number format.
            return Convert.ToDouble(Box("txtResult").Text);
        }

        [Fact]
        public void AreaOfSquare()
        {
            Choose("Areas", "Square");
            Box("txtA1").Text = "3";
            Assert.Equal(9, Result());
        }

        [Fact]
        public void VolumeOfSphere()
        {
            Choose("Volumes", "Sphere");
            Assert.Equal("Radius", Ui.Find<Label>(form, "lblA1").Text);
            Box("txtA1").Text = "3";
            // Four thirds of π times 3³ is 36π, about 113.097.
            Assert.Equal(113.097, Result(), 3);
        }

        [Fact]
        public void SurfaceAreaOfCylinder()
        {
            Choose("Surface Areas", "Cylinder");
            Box("txtA1").Text = "1";
            Box("txtA2").Text = "2";
            // For radius 1 and height 2, 2πr² + 2πrh = 2π + 4π = 6π.
            Assert.Equal(6 * Math.PI, Result(), 6);
        }

        [Fact]
        public void PerimeterOfHexagon()
        {
            Choose("Perimeters", "Hexagon");
            Box("txtA1").Text = "2";
            Assert.Equal(12, Result());
        }

        [Fact]
        public void ZeroCubeSideIsRefused()
        {
            Choose("Volumes", "Cube");
            Box("txtA1").Text = "0";
            Label error = Ui.Find<Label>(form, "lblErrorArea");
            Assert.True(error.Visible);
            Assert.Equal("The Value cannot be Negative or Zero", error.Text);
            // The result stays at "0" when the value is refused.
            Assert.Equal("0", Box("txtResult").Text);
        }

        [Fact]
        public void EmptyBoxCountsAsOne()
        {
            Choose("Volumes", "Cube");
            Box("txtA1").Text = "3";
            Box("txtA1").Text = "";
            // With the box emptied, the side counts as 1, and 1³ = 1.
            Assert.Equal(1, Result());
            Choose("Volumes", "Rectangular Prism");
            Box("txtA1").Text = "2";
            Box("txtA2").Text = "3";
            // The empty third box counts as 1, so 2 × 3 × 1 = 6.
            Assert.Equal(6, Result());
            Choose("Volumes", "CylinderWithThickness");
            Box("txtA2").Text = "";
            Assert.Equal(3 * Math.PI, Result(), 6);
            Choose("Perimeters", "Rectangle");
            Box("txtA1").Text = "3";
            // With the second side empty, the perimeter is 2 × (3 + 1) = 8.
            Assert.Equal(8, Result());
        }

        [Fact]
        public void SidesThatCannotFormATriangleAreRefused()
        {
            Choose("Perimeters", "Triangle");
            Box("txtA1").Text = "1";
            Box("txtA2").Text = "2";
            Box("txtA3").Text = "3";
            // Since 1 + 2 is not greater than 3, the sides cannot form a triangle and no perimeter
            // is given.
            Assert.Equal(" NotPossible", Box("txtResult").Text);
        }

        [Fact]
        public void TextThatIsNotANumberResetsTheBox()
        {
            Choose("Areas", "Circle");
            Box("txtA1").Text = "abc";
            Assert.Equal("0", Box("txtA1").Text);
            Assert.Equal(0, Result());
        }

        [Fact]
        public void ChoosingAnotherShapeLeavesOnlyItsCalculation()
        {
            Choose("Areas", "Square");
            Ui.Wait(300);
            Choose("Perimeters", "Square");
            Ui.Wait(300);
            Box("txtA1").Text = "3";
            // The square's perimeter, 4 × 3 = 12, not its area, 9: only the new shape's
            // calculation updates the result.
            Assert.Equal(12, Result());
        }
    }
}
