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
            txtA1.TextChanged  -= Area_TextChanged;
            // Removing a handler that was never attached does nothing, so every hook can be
            // detached whatever shape was chosen before. Each removal takes off one subscription
            // only, so a hook attached twice would still fire once.
            txtA2.TextChanged  -= Area_TextChanged;
            txtA3.TextChanged  -= Area_TextChanged;
            txtA4.TextChanged  -= Area_TextChanged;
            txtA5.TextChanged  -= Area_TextChanged;
            //Объем
            txtA1.TextChanged -= Volume_TextChanged;
            txtA2.TextChanged -= Volume_TextChanged;
            txtA3.TextChanged -= Volume_TextChanged;
            txtA4.TextChanged -= Volume_TextChanged;
            txtA5.TextChanged -= Volume_TextChanged;
            //Площадь поверхности
            txtA1.TextChanged  -= SurfaceArea_TextChanged;
            txtA2.TextChanged  -= SurfaceArea_TextChanged;
            txtA3.TextChanged  -= SurfaceArea_TextChanged;
            txtA4.TextChanged  -= SurfaceArea_TextChanged;
            txtA5.TextChanged  -= SurfaceArea_TextChanged;
            //Периметр
            txtA1.TextChanged  -= Perimeter_TextChanged;
            txtA2.TextChanged  -= Perimeter_TextChanged;
            txtA3.TextChanged  -= Perimeter_TextChanged;
            txtA4.TextChanged  -= Perimeter_TextChanged;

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
