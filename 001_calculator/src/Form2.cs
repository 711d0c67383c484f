using System.ComponentModel;
using System.Windows.Forms;

namespace calculator
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        // Выбор фигуры в меню: категория берётся из родительского пункта, фигура из самого пункта.
        // Diagram is drawn by timer1 once the panel has been cleared.
        private void Shape_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            timer1.Stop();
            Category = item.OwnerItem.Text;
            shape = item.Text;
            Calculate();
            panel2.Refresh();
            timer1.Start();
        }

     // Все возможные события в программе 
     private void Defaults() // Если пользователь выби ет нужную ему фигуру то все предыдущие события убриаются и программа снов начинается как с чистого листа
        {
            //Функции
            txtA1.TextChanged  -= CalculateArea;
            // Removing a handler that was never attached does nothing, so every hook can be
            // detached whatever shape was chosen before. Each removal takes off one subscription
            // only, so a hook attached twice would still fire once.
            txtA2.TextChanged  -= CalculateArea;
            txtA3.TextChanged  -= CalculateArea;
            txtA4.TextChanged  -= CalculateArea;
            txtA5.TextChanged  -= CalculateArea;
            //Объем
            txtA1.TextChanged -= VolumeCalc;
            txtA2.TextChanged -= VolumeCalc;
            txtA3.TextChanged -= VolumeCalc;
            txtA4.TextChanged -= VolumeCalc;
            txtA5.TextChanged -= VolumeCalc;
            //Площадь поверхности
            txtA1.TextChanged  -= SurfaceCalculate;
            txtA2.TextChanged  -= SurfaceCalculate;
            txtA3.TextChanged  -= SurfaceCalculate;
            txtA4.TextChanged  -= SurfaceCalculate;
            txtA5.TextChanged  -= SurfaceCalculate;
            //Периметр
            txtA1.TextChanged  -= Pcalculate;
            txtA2.TextChanged  -= Pcalculate;
            txtA3.TextChanged  -= Pcalculate;
            txtA4.TextChanged  -= Pcalculate;

            txtResult.Text = "";// Очищение текста в строке
            // Все окна пропадают
            txtA5.Visible = false;
            txtA4.Visible = false;
            txtA1.Visible = false;
            txtA3.Visible = false;
            txtA2.Visible = false;

            // A field left read-only by the previous shape is unlocked here, so the next shape
            // starts with all five editable.
            txtA5.ReadOnly = false;
            txtA4.ReadOnly = false;
            txtA1.ReadOnly = false;
            txtA3.ReadOnly = false;
            txtA2.ReadOnly = false;

            //Все подписи убираются 
            lblA4.Visible = false;
            lblA1.Visible = false;
            lblA3.Visible = false;
            lblA2.Visible = false;
            lblA5.Visible = false;

            // Hidden too, so an error from the previous shape does not stay on screen.
            lblErrorArea.Visible = false;
        }
    }
}
