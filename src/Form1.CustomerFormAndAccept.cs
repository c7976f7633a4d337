/*
 * Prints a customer order form and handles the main form's order issue desk. PrintPage draws the
 * header, the glass items from dataGridView1, the extra goods from dataGridView3 and a footer with
 * totals. It splits long orders over several pages by keeping its progress in the shared fields
 * komandpring, pageprint and numberlist between calls. The PDF button prints every listBox5 entry
 * through the same PrintPage after blanking tmpnom and tmpprice. The issue flow takes an order
 * code from textBox9, typed or sent by a scanner identified through raw input, and sums the
 * order's payment files. It then either marks the order issued or opens Form19 for the rest of the
 * payment.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using KMR;
using GenCode128;
using System.Media;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Ini;
using MetroFramework.Forms;
using RawInput;

namespace MelteDex
{
    public partial class Form1
    {
        #region Печать документов
        /// <summary>
        /// Called once per printed page. komandpring records where the job stands: empty means a
        /// fresh start with the header, "skin" means resume the items at row pageprint, "doptov"
        /// means resume the extra goods at row pageprint, and "footer" means only the footer is
        /// left. Each page break draws a "лист №" label, sets e.HasMorePages and returns early with
        /// the stage and row saved. The last page resets the state at the end for the next job.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The barcode is rebuilt for each page from tmpnom. The value "-" skips it, and the
            // PDF batch print sets that value. If rendering fails, a message is shown and the page
            // prints without a barcode.
            Image tmpbarcode = null;
            try
            {
                if (tmpnom != "-") tmpbarcode = Code128Rendering.MakeBarcodeImage(tmpnom, 2, true);
            }
            catch (Exception error)
            {
                MessageBox.Show(this, error.Message, this.Text);
            }
            try
            {
                // Coordinates are in the page's graphics units. y is the running vertical
                // position, and each drawn row moves it down.
                Graphics graphics = e.Graphics;
                string untext = "";
                int x = 30;
                Font font1 = new Font("Arial", 12);
                Font font2 = new Font("Arial", 12, FontStyle.Bold);
                int y = 15;
                // With checkBox4 cleared nothing is drawn, the job prints one blank page, and the
                // state is still reset at the end.
                if (checkBox4.Checked) //Печать шапки
                {
                    Font fontmini = new Font("Tahoma", 9);
                    Image img = Properties.Resources.logo;
                    #region шапка
                    // The header only prints when the job starts. Continuation pages skip it and
                    // start their content at y = 15.
                    if (komandpring == "")
                    {
                        graphics.DrawImage(img, new Point(x, y));
                        y = y + 15;
                        img = Properties.Resources.location;
                        graphics.DrawImage(img, new Point(180, y));
                        graphics.DrawString(Статика.Печать_Адрес, fontmini, Brushes.Black, 200, y);
                        img = Properties.Resources.inet;
                        graphics.DrawImage(img, new Point(550, y));
                        graphics.DrawString(Статика.Печать_Сайт, fontmini, Brushes.Black, 570, y);
                        img = Properties.Resources.phone;
                        graphics.DrawImage(img, new Point(180, y + 20));
                        graphics.DrawString(Статика.Печать_Телефон, fontmini, Brushes.Black, 200, y + 20);
                        img = Properties.Resources.mail;
                        graphics.DrawImage(img, new Point(550, y + 20));
                        graphics.DrawString(Статика.Печать_Почта, fontmini, Brushes.Black, 570, y + 20);
                        img = Properties.Resources.time;
                        graphics.DrawImage(img, new Point(180, y + 40));
                        graphics.DrawString(Статика.Печать_График, fontmini, Brushes.Black, 200, y + 40);
                        // The schedule text may wrap. Anything taller than 32 units moves the rest
                        // of the page down; a measured height of 48 adds 16 to y.
                        int factHeight = (int)e.Graphics.MeasureString(Статика.Печать_График, fontmini, 1000).Height;
                        if (factHeight > 32)
                        {
                            y = y + (factHeight - 32);
                        }
                        y = y + 80;
                        // These two rules frame the band holding the order number, ready date,
                        // manager and client.
                        graphics.DrawLine(new Pen(Color.Black, 2), new Point(x, y), new Point(785, y));
                        graphics.DrawLine(new Pen(Color.Black, 2), new Point(x, y + 40), new Point(785, y + 40));
                        y += 2;
                        untext = "";
                        // A checked checkBox1 prints the order as urgent ("СРОЧНЫЙ"). Both
                        // variants print the current time as the order time.
                        if (checkBox1.Checked) untext += "СРОЧНЫЙ заказ №" + tmpnom + "\r\nот " + DateTime.Now.ToString();
                        else untext += "Заказ №" + tmpnom + "\r\nот " + DateTime.Now.ToString();
                        graphics.DrawString(untext, font1, Brushes.Black, x, y);
                        graphics.DrawString("Дата готовности: ", font2, Brushes.Black, 240, y);
                        graphics.DrawString(dateTimePicker1.Text, font1, Brushes.Black, 240, y + 18);
                        untext = $"Менеджер: {label31.Text} {label32.Text}";
                        graphics.DrawString(untext, font1, Brushes.Black, x, y + 40);
                        // Client cell 4 is printed in the right column of the band, only when it
                        // is not empty.
                        if (klient != null)
                        {
                            if (klient.Cells[4].Value.ToString() != "")
                            {
                                untext = $"{klient.Cells[4].Value.ToString()}";
                                graphics.DrawString(untext, font1, Brushes.Black, 420, y);
                            }
                        }
                        y = y + 36;
                        if (klient != null)
                        {
                            // The full name is printed only when cells 0, 1 and 2 are all
                            // non-empty. Each part keeps its first character and lowercases the
                            // rest, so "СТЕКЛО" becomes "Стекло". It is drawn at y - 18, which is
                            // 18 units below the band's top row after the 36 added above.
                            if (klient.Cells[0].Value.ToString() != "")
                                if (klient != null)
                                {
                                    if (klient.Cells[1].Value.ToString() != "")
                                        if (klient != null)
                                        {
                                            if (klient.Cells[2].Value.ToString() != "")
                                            {
                                                untext = $"{klient.Cells[0].Value.ToString().Substring(0, 1)+klient.Cells[0].Value.ToString().ToLower().Substring(1)} {klient.Cells[1].Value.ToString().Substring(0, 1) + klient.Cells[1].Value.ToString().ToLower().Substring(1)} {klient.Cells[2].Value.ToString().Substring(0, 1) + klient.Cells[2].Value.ToString().ToLower().Substring(1)}";
                                                graphics.DrawString(untext, font1, Brushes.Black, 420, y - 18);
                                            }
                                        }
                                }
                        }
                        y = y + 20;
                        // In the note, line breaks become spaces. The leading spaces leave room
                        // for the bold "ПРИМЕЧАНИЕ: " label drawn at the same spot, so the wrapped
                        // text starts after the label on its first line and at the margin on later
                        // lines.
                        if (richTextBox2.Text != "")
                        {
                            graphics.DrawString("ПРИМЕЧАНИЕ: ", font2, Brushes.Black, x, y);
                            string raztext = "                            " + richTextBox2.Text.Replace("\r", "").Replace("\n", " ");
                            int width = 755;
                            SizeF s;
                            // The height is measured with the bold font and then added to y, so
                            // the next section starts below the whole wrapped note.
                            s = e.Graphics.MeasureString(raztext, font2, width);
                            Rectangle rect1 = new Rectangle(x, y, width, (int)s.Height);
                            graphics.DrawString(raztext, font1, Brushes.Black, rect1);
                            y += (int)s.Height;
                        }
                        else
                        {
                            y = y + 7;
                        }
                    }
                    #endregion
                    #region Скинали
                    // The item and extra-goods sections only apply when the order type in label37
                    // is "Скинали".
                    if (label37.Text == "Скинали")
                    {
                        // Items print on the first page or when a page break happened inside the
                        // item list.
                        if ((komandpring == "" || komandpring == "skin"))
                        {
                            if (dataGridView1.Rows.Count != 0)
                            {
                                // On the first page y is pulled up by 22 before the loop adds 16
                                // for each item.
                                if (komandpring == "") y -= 22;
                                int i = 0;
                                // On a continuation page printing resumes at the item that did not
                                // fit on the previous page.
                                if (komandpring == "skin") i = pageprint;
                                for (; i < dataGridView1.Rows.Count; i++)
                                {
                                    x = 30;
                                    y = y + 16;
                                    //Сосчитаем предварительное значение высоты печати товара
                                    int predH = 86;
                                    if (dataGridView1[8, i].Value.ToString() != "")
                                    {
                                        string raztext = "Виды декорирования:   " + dataGridView1[8, i].Value.ToString();
                                        int width = 755;
                                        SizeF s;
                                        s = e.Graphics.MeasureString(raztext, font1, width);
                                        predH += (int)s.Height;
                                    }
                                    // Each non-empty processing entry adds one 16-unit line. Empty
                                    // pieces, such as the one after a trailing ';', add nothing.
                                    if (dataGridView1[5, i].Value.ToString() != "")
                                    {
                                        string[] unparametr1 = dataGridView1[5, i].Value.ToString().Split(';');
                                        foreach (var item in unparametr1)
                                        {
                                            if (item != "")
                                            {
                                                predH += 16;
                                            }
                                        }
                                    }
                                    string tmpdopparam = "";
                                    if (dataGridView1[10, i].Value != null)
                                        if (dataGridView1[10, i].Value.ToString() != "")
                                            tmpdopparam = dataGridView1[10, i].Value.ToString();
                                    // Extra-parameter rows are 22 units each. The first row reuses
                                    // the 22 already counted for tempering, hence the minus 22,
                                    // and 16 follow the table. Two rows give -22 + 44 + 16 = +38.
                                    if (tmpdopparam != "" && tmpdopparam != null)
                                    {
                                        predH -= 22;
                                        string[] ddop = tmpdopparam.Split('`');
                                        foreach (var item in ddop)
                                        {
                                            if (item != "")
                                            {
                                                predH += 22;
                                            }
                                        }
                                        predH += 16;
                                    }
                                    // If the whole item does not fit, the page breaks before it.
                                    // Item i is then printed in full on the next page, so an item
                                    // is never split.
                                    if (y + predH > e.MarginBounds.Bottom)
                                    {
                                        graphics.DrawString(tmpnom + " лист № " + numberlist.ToString(), font1, Brushes.Black, 330, y + 15);
                                        numberlist++;
                                        e.HasMorePages = true;
                                        pageprint = i;
                                        komandpring = "skin";
                                        return;
                                    }
                                    // Item fields come from fixed grid columns: 0 number, 3
                                    // material, 4 glass thickness, 8 decoration, 1 and 2 the В and
                                    // Ш sizes, 6 form, 5 processing, 7 tempering and 10 extra
                                    // parameters.
                                    graphics.DrawString("№ ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[0, i].Value.ToString(), font1, Brushes.Black, x + 20, y);
                                    y = y + 16;
                                    graphics.DrawString("Материал: ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[3, i].Value.ToString(), font1, Brushes.Black, x + 100, y);
                                    x += 450;
                                    graphics.DrawString("Толщина стекла: ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[4, i].Value.ToString(), font1, Brushes.Black, x + 150, y);
                                    y = y + 16;
                                    x = 30;
                                    // The decoration text is measured with its prefix, as in the
                                    // estimate above. The prefix is then replaced by spaces so the
                                    // bold label sits in front of the wrapped text.
                                    if (dataGridView1[8, i].Value.ToString() != "")
                                    {
                                        x = 30;
                                        string raztext = "Виды декорирования:   " + dataGridView1[8, i].Value.ToString();
                                        int width = 755;
                                        SizeF s;
                                        s = e.Graphics.MeasureString(raztext, font1, width);
                                        Rectangle rect1 = new Rectangle(x, y, width, (int)s.Height);
                                        graphics.DrawString("Виды декорирования: ", font2, Brushes.Black, x, y);
                                        graphics.DrawString(raztext.Replace("Виды декорирования:   ", "                                         "), font1, Brushes.Black, rect1);
                                        y += (int)s.Height;
                                    }
                                    x = 30;
                                    graphics.DrawString("В ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[1, i].Value.ToString(), font1, Brushes.Black, x + 20, y);
                                    x = x + 60;
                                    graphics.DrawString("Ш ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[2, i].Value.ToString(), font1, Brushes.Black, x + 20, y);
                                    y = y + 16;
                                    x = 30;
                                    graphics.DrawString("Форма: ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[6, i].Value.ToString(), font1, Brushes.Black, x + 70, y);
                                    y = y + 16;
                                    x = 30;
                                    if (dataGridView1[5, i].Value.ToString() != "")
                                    {
                                        // Processing entries are ';'-separated, and each is split
                                        // on '-'. "Притупление-Периметр-" prints "Притупление"
                                        // after the label and "Периметр" 450 units to the right.
                                        // An entry without '-' makes index 1 throw, and the outer
                                        // catch reports that as a message.
                                        string[] unparametr1 = dataGridView1[5, i].Value.ToString().Split(';');
                                        foreach (var item in unparametr1)
                                        {
                                            if (item != "")
                                            {
                                                x = 30;
                                                graphics.DrawString("Вид обработки: ", font2, Brushes.Black, x, y);
                                                graphics.DrawString(item.Split('-')[0], font1, Brushes.Black, x + 145, y);
                                                x = x + 450;
                                                graphics.DrawString(item.Split('-')[1], font1, Brushes.Black, x, y);
                                                y = y + 16;
                                            }
                                        }
                                    }
                                    x = 30;
                                    graphics.DrawString("Закалка: ", font2, Brushes.Black, x, y);
                                    graphics.DrawString(dataGridView1[7, i].Value.ToString(), font1, Brushes.Black, x + 80, y);
                                    y = y + 22;
                                    x = 30;
                                    tmpdopparam = "";
                                    if (dataGridView1[10, i].Value != null)
                                        if (dataGridView1[10, i].Value.ToString() != "")
                                            tmpdopparam = dataGridView1[10, i].Value.ToString();
                                    if (tmpdopparam != "" && tmpdopparam != null)
                                    {
                                        y -= 22;
                                        // Extra parameters are '`'-separated records with
                                        // '@'-separated fields. "1@Внешний@100@1@200@200@" prints
                                        // "№ 1", "Внешний", "Диаметр 100" and "Количество 1" in
                                        // four boxes 125, 295, 150 and 150 wide. Fields after the
                                        // fourth are not printed.
                                        string[] ddop = tmpdopparam.Split('`');
                                        foreach (var item in ddop)
                                        {
                                            if (item != "")
                                            {
                                                string[] razb = item.Split('@');
                                                x = 30;
                                                y += 22;
                                                graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 125, 22));
                                                graphics.DrawString("№ " + razb[0], font1, Brushes.Black, x + 2, y);
                                                x += 125;
                                                graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 295, 22));
                                                graphics.DrawString(razb[1], font1, Brushes.Black, x + 2, y);
                                                x += 295;
                                                graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 150, 22));
                                                graphics.DrawString("Диаметр " + razb[2], font1, Brushes.Black, x + 2, y);
                                                x += 150;
                                                graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 150, 22));
                                                graphics.DrawString("Количество " + razb[3], font1, Brushes.Black, x + 2, y);
                                                x += 150;
                                            }
                                        }
                                        y = y + 16;
                                    }
                                }
                                // All items are printed, so the stage is cleared and the flow
                                // moves on to the extra goods below.
                                komandpring = "";
                                x = 30;
                                y = y + 16;
                                // A gap is left before the extra goods table when it has rows.
                                if (dataGridView3.Rows.Count != 0)
                                {
                                    y += 30;
                                }
                            }
                        }
                        // Entering the extra goods stage resets pageprint, which until now held an
                        // item row index.
                        if (komandpring == "")
                        {
                            komandpring = "doptov";
                            pageprint = 0;
                        }
                        if (komandpring == "doptov")
                        {
                            // The extra goods table prints column 0 as the name and column 1 as
                            // the quantity of dataGridView3, under a header row.
                            if (dataGridView3.Rows.Count != 0)
                            {
                                if (dataGridView1.Rows.Count != 0 && komandpring != "doptov")
                                {
                                    y = y - 30;
                                }
                                x = 30;
                                // If the items already reached past the bottom, the page breaks
                                // with the stage kept at "doptov", and the table starts from row 0
                                // on the next page.
                                if (y > e.MarginBounds.Bottom)
                                {
                                    graphics.DrawString(tmpnom + " лист № " + numberlist.ToString(), font1, Brushes.Black, 330, y + 15);
                                    numberlist++;
                                    pageprint = 0;
                                    e.HasMorePages = true;
                                    return;
                                }
                                graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 605, 22));
                                graphics.DrawString("Доп. товары/услуги", font1, Brushes.Black, x + 2, y);
                                x += 605;
                                graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 115, 22));
                                graphics.DrawString("Кол-во", font1, Brushes.Black, x, y);
                                // On a continuation page the header row is drawn again and the
                                // rows resume at the saved index.
                                int g = 0;
                                if (pageprint != 0) g = pageprint;
                                for (; g < dataGridView3.Rows.Count; g++)
                                {
                                    // 32 is one 22-unit row plus a small reserve. The row that
                                    // does not fit is saved and printed first on the next page.
                                    if (y + 32 > e.MarginBounds.Bottom)
                                    {
                                        graphics.DrawString(tmpnom + " лист № " + numberlist.ToString(), font1, Brushes.Black, 330, y + 22);
                                        numberlist++;
                                        pageprint = g;
                                        e.HasMorePages = true;
                                        return;
                                    }
                                    x = 30;
                                    y = y + 22;
                                    graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 605, 22));
                                    graphics.DrawString(dataGridView3[0, g].Value.ToString(), font1, Brushes.Black, x + 2, y);
                                    x += 605;
                                    graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(x, y, 115, 22));
                                    graphics.DrawString(dataGridView3[1, g].Value.ToString(), font1, Brushes.Black, x + 2, y);
                                }
                                x = 30;
                                y = y + 28;
                                // The table is finished, so the stage is cleared for the footer
                                // check below.
                                komandpring = "";
                            }
                        }
                    }
                    #endregion
                    else if (label37.Text == "Другое" && komandpring == "")
                    {
                        // For the "Другое" order type the single good, with its unit price from
                        // textBox6, is printed in place of the tables, on the first page only.
                        x = 30;
                        graphics.DrawString("Товар/Услуга: " + textBox4.Text + " цена за шт.: " + textBox6.Text + " руб.", font2, Brushes.Black, x, y);
                        y = y + 30;
                    }
                    // Marking the footer stage means a footer that does not fit makes the next
                    // page skip the header and all sections and print only the footer.
                    if (komandpring == "") komandpring = "footer";
                    // 192 is the footer height reserved for the fit check, plus 16 when the
                    // attachment line is printed.
                    int hFooter = 192;
                    if (listBox1.Items.Count != 0) hFooter += 16;
                    // The footer is never split; it moves whole to a new page.
                    if (y + hFooter > e.MarginBounds.Bottom)
                    {
                        graphics.DrawString(tmpnom + " лист № " + numberlist.ToString(), font1, Brushes.Black, 330, y + 15);
                        numberlist++;
                        pageprint = 0;
                        e.HasMorePages = true;
                        return;
                    }
                    x = 30;
                    if (listBox1.Items.Count != 0)
                    {
                        untext = "К заказу прикреплено " + listBox1.Items.Count.ToString() + " файлов. Для просмотра используйте ПК";
                        graphics.DrawString(untext, font1, Brushes.Black, x, y);
                        y += 16;
                    }
                    // For "Скинали" the repeat count is printed only when it differs from 1. Other
                    // order types always print the total quantity.
                    if (label37.Text == "Скинали")
                    {
                        if (numericUpDown8.Value != 1) graphics.DrawString("Количество повторов всего заказа: " + numericUpDown8.Value.ToString() + " раз(а)", font1, Brushes.Black, x, y);
                    }
                    else
                    {
                        graphics.DrawString("Общее количество: " + numericUpDown8.Value.ToString() + " шт.", font1, Brushes.Black, x, y);
                    }
                    // The barcode is placed by its width: a 280-unit-wide image is drawn at x =
                    // 770 - 210 - 200 = 360.
                    if (tmpbarcode != null) graphics.DrawImage(tmpbarcode, new Point(770 - tmpbarcode.Width * 72 / 96 - 200, y));
                    y = y + 40;
                    graphics.DrawLine(new Pen(Brushes.Black, 2), new Point(x, y), new Point(785, y));
                    y += 2;
                    graphics.DrawString(Статика.Печать_Организация, fontmini, Brushes.Black, x + 165, y);
                    graphics.DrawLine(new Pen(Brushes.Black, 2), new Point(x, y + 15), new Point(785, y + 15));
                    y += 16;
                    // Footer text taller than 59 units pushes the totals down by the excess.
                    graphics.DrawString(Статика.Печать_футер, new Font("Arial", 12), Brushes.Black, 30, y);
                    int factHeight1 = (int)e.Graphics.MeasureString(Статика.Печать_футер, new Font("Arial", 12), 1000).Height;
                    if (factHeight1 > 59)
                    {
                        y = y + (factHeight1 - 59);
                    }
                    y = y + 60;
                    fontmini = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point);
                    y = y + 10;
                    double sumcount = Convert.ToDouble(label19.Text.Replace(" руб.", ""));
                    graphics.DrawString("Сумма заказа:                         " + ((int)sumcount).ToString() + " руб.", fontmini, Brushes.Black, 30, y);
                    Font fontsmallest = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point);
                    // Either discount control, when visible and non-zero, adds the "с учётом
                    // скидки" note under the total. Both draw at the same place.
                    if (textBox12.Visible) if (textBox12.Text != "0" && textBox12.Text != "") graphics.DrawString("с учётом скидки", fontsmallest, Brushes.Black, 35, y + 12);
                    if (numericUpDown3.Visible) if (numericUpDown3.Value != 0) graphics.DrawString("с учётом скидки", fontsmallest, Brushes.Black, 35, y + 12);
                    // The paid amount comes from tmpprice. The payment method suffix is added only
                    // when something was paid, taken from the first checked of the four radio
                    // buttons.
                    string divs = "Оплачено:                  " + ((int)tmpprice).ToString() + " руб.";
                    if (tmpprice != 0)
                    {
                        if (radioButton1.Checked) divs += " (нал.)";
                        else if (radioButton2.Checked) divs += " (терм.)";
                        else if (radioButton3.Checked) divs += " (карта)";
                        else if (radioButton6.Checked) divs += " (безнал.)";
                    }
                    graphics.DrawString(divs, fontmini, Brushes.Black, 400, y);
                    y = y + 22;
                    graphics.DrawLine(new Pen(Color.Black), new Point(200, y), new Point(385, y));
                    graphics.DrawLine(new Pen(Color.Black), new Point(500, y), new Point(785, y));
                    y = y + 10;
                    graphics.DrawString("Подпись клиента:", fontmini, Brushes.Black, 30, y);
                    // The balance is the truncated total minus the paid amount; a total of 1842
                    // with 700 paid prints 1142.
                    graphics.DrawString("Остаток:                      " + ((int)sumcount - tmpprice).ToString() + " руб.", fontmini, Brushes.Black, 400, y);
                    y = y + 22;
                    graphics.DrawLine(new Pen(Color.Black), new Point(200, y), new Point(385, y));
                    graphics.DrawLine(new Pen(Color.Black), new Point(500, y), new Point(785, y));
                    y = y + 10;
                    // A sheet number on the last page appears only when earlier page breaks have
                    // advanced numberlist past 1.
                    if (numberlist != 1)
                    {
                        graphics.DrawString(tmpnom + " лист № " + numberlist.ToString(), font1, Brushes.Black, 330, y + 15);
                    }
                }
                // This is reached only when a page finishes without a break, so it closes the job
                // and leaves the state ready for the next Print call.
                pageprint = 0;
                komandpring = "";
                numberlist = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Each page builds its own barcode; it is freed however the page ends.
                tmpbarcode?.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Appends a fixed sample order to the tovar array, growing it by one, then redraws the
        /// cart, selects the new entry and recalculates the sum. The entry uses '|' between fields,
        /// '~' between goods and '!' inside a good, as the PrintPage grids expect after loading. It
        /// also fills the ready date and textBox7 with fixed values.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            Array.Resize(ref tovar, tovar.Length + 1);
            tovar[tovar.Length - 1] = $"Скинали|1842|1|тестовый заказ||1842|1842||||||1!600!600!Планибель Бронза!4!Притупление-Периметр-;!Прямоугольная!Нет!Фотопечать;!887!1@Внешний@100@1@200@200@`!~|Рейлинг - Рейлинг  до 600мм!1!555!555!~Монтажи - Установка одинарной розетки !1!200!200!~|";
            pererisovka_korzina();
            listBox5.SelectedIndex = tovar.Length - 1;
            sum();
            dateTimePicker1.Text = "2.01.2017";
            textBox7.Text = "700";
        }

        /// <summary>
        /// Prints every cart entry to a PDF printer whose name is stored in printpdf.akv. Without
        /// that file it opens the setup window Form16 instead, once only.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            // Open windows are matched by their Name, so a second click shows a message instead of
            // a second Form16.
            if (!File.Exists(Application.StartupPath + "\\printpdf.akv"))
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Name == "Form16")
                    {
                        MessageBox.Show("Редактор pdf принтера уже открыт!");
                        return;
                    }
                Form16 form = new Form16();
                form.Owner = this;
                form.Show();
                form.Focus();
            }
            else
            {
                // The current printer name is kept so the batch does not change the printer used
                // by normal printing.
                string oldprintname = printDocument2.PrinterSettings.PrinterName;
                try
                {
                    StreamReader sr = new StreamReader(Application.StartupPath + "\\printpdf.akv");
                    string printpdfname = sr.ReadToEnd(); sr.Close();
                    printDocument2.PrinterSettings.PrinterName = printpdfname;
                    // A zero paid amount and the "-" order number make each sheet show no payment
                    // and skip the barcode in PrintPage. These fields are not restored afterwards.
                    tmpprice = 0;
                    tmpnom = "-";
                    // Each entry is selected before its Print call, so every job is drawn from the
                    // form state that entry's selection leaves.
                    for (int i = 0; i < listBox5.Items.Count; i++)
                    {
                        listBox5.SelectedIndex = i;
                        printDocument2.Print();
                    }
                    // The previous printer is put back after every entry has printed, and also
                    // when a print fails.
                    printDocument2.PrinterSettings.PrinterName = oldprintname;
                }
                catch (Exception ex)
                {
                    // The saved printer is restored here too. Deleting printpdf.akv brings back
                    // the setup window on the next click.
                    printDocument2.PrinterSettings.PrinterName = oldprintname;
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Печать на pdf принтер не удалась!\r\nВозможно данного принтера не существует!\r\nДля вызова первоначальной настройки необходимо удалить файл printpdf.akv из директории программы!");
                }
            }
        }

        #region Левое
        /// <summary>
        /// Opens the order base window Form17 unless a form with that Name is already open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                if (f.Name == "Form17")
                {
                    MessageBox.Show("База заказов уже открыта!");
                    return;
                }
            Form17 form = new Form17();
            form.Owner = this;
            form.Show();
            form.Focus();
        }
        #endregion
        #region Timer
        /// <summary>
        /// On each tick load_versia and then proverka_baz run, both with true.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            load_versia(true);
            proverka_baz(true);
        }
        #endregion

        /// <summary>
        /// This timer works as a one-shot: the first tick stops it and hides the tray icon.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            timer3.Stop();
            notifyIcon1.Visible = false;
        }
        #region Правое
        /// <summary>
        /// Opens the about window Form20 unless one with that Name is already open.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                if (f.Name == "Form20")
                {
                    MessageBox.Show("О программе уже открыто!");
                    return;
                }
            Form20 form = new Form20();
            form.Owner = this;
            form.Show();
            form.Focus();
        }
        #endregion
        #region Акцепт
        /// <summary>
        /// Issues the order whose code is in textBox9. It reads the order total from zakaz.akv and
        /// subtracts every payment listed in doplata.akv. With nothing left to pay it writes
        /// zabran.akv; otherwise it hands the balance to Form19.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // The code "0000" is not looked up. It opens Form23 and clears the field.
            if (textBox9.Text == "0000")
            {
                Form23 form = new Form23();
                form.Show();
                textBox9.Text = "";
            }
            else
            {
                // A missing folder and a folder without zakaz.akv lead to different messages.
                if (Directory.Exists(putin + "\\baza\\" + textBox9.Text))
                    if (File.Exists(putin + "\\baza\\" + textBox9.Text + "\\zakaz.akv"))
                    {
                        string dede = "";
                        StreamReader sr = new StreamReader(putin + "\\baza\\" + textBox9.Text + "\\zakaz.akv");
                        dede = sr.ReadToEnd(); sr.Close();
                        // The order record is '|'-separated, and field 12 is used as the order's
                        // total amount.
                        string[] parametr = dede.Split('|');
                        double ostatok = 0;
                        // Each non-blank doplata.akv line contributes its field 1. A total of 1842
                        // with lines paying 1000 and 500 leaves 342, which goes to Form19.
                        if (File.Exists(putin + "\\baza\\" + textBox9.Text + "\\doplata.akv"))
                        {
                            string dedestring = "";
                            double zanesli = 0;
                            using (StreamReader sr1 = new StreamReader(putin + "\\baza\\" + textBox9.Text + "\\doplata.akv"))
                                while ((dedestring = sr1.ReadLine()) != null)
                                {
                                    if (dedestring == "") continue;
                                    zanesli = zanesli + Convert.ToDouble(dedestring.Split('|')[1]);
                                }
                            ostatok = Convert.ToDouble(parametr[12]) - zanesli;
                        }
                        else
                        {
                            ostatok = Convert.ToDouble(parametr[12]);
                        }
                        // A zero or negative balance counts as fully paid.
                        if (ostatok <= 0)
                        {
                            string vidavan = DateTime.Now.ToString() + "|" + label31.Text + "|" + label32.Text;
                            // The record is issue time, then label31 and label32, separated by
                            // '|'. WriteAllText replaces any earlier zabran.akv.
                            File.WriteAllText(putin + "\\baza\\" + textBox9.Text + "\\zabran.akv", vidavan, Encoding.UTF8);
                            // The message runs on its own thread, so the handler goes on to clear
                            // textBox9 without waiting for the box to close.
                            new Thread(() => { MessageBox.Show("Заказ помечан выданным,\r\nдоплата не требуется!"); }).Start();
                            textBox9.Text = "";
                        }
                        else
                        {
                            // textBox9 is left filled on this path, because pub_vidan builds its
                            // path from it.
                            Form19 form = new Form19();
                            form.Owner = this;
                            form.zakaz = "<" + textBox9.Text + ">";
                            form.ostatok = ostatok.ToString();
                            form.vidacha = true;
                            form.Show();
                            form.Focus();
                        }
                    }
                    else
                    {
                        new Thread(m => { MessageBox.Show((string)m); }).Start($"Заказа с номером {textBox9.Text} поврежден!");
                    }
                else
                {
                    new Thread(m => { MessageBox.Show((string)m); }).Start($"Заказа с номером {textBox9.Text} не существует.");
                }
            }
        }
        /// <summary>
        /// Writes the same issue record as the fully paid path in button5_Click, to the order
        /// folder named by textBox9's current text, and then clears the field.
        /// </summary>
        public void pub_vidan()
        {
            string vidavan = DateTime.Now.ToString() + "|" + label31.Text + "|" + label32.Text;
            File.WriteAllText(putin + "\\baza\\" + textBox9.Text + "\\zabran.akv", vidavan, Encoding.UTF8);
            textBox9.Text = "";
        }
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            // Codes are kept uppercase. Replacing Text moves the caret, so it is put back at the
            // end to let typing continue.
            textBox9.Text = textBox9.Text.ToUpper();
            textBox9.SelectionStart = textBox9.Text.Length;
        }

        private void textBox9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same lookup as the button. The handler ignores its sender and
                // arguments, so nulls are passed.
                button5_Click(null, null);
            }
        }

        /// <summary>
        /// While nastroyka is set, the device of the next scan (up to Enter) becomes the scanner.
        /// Later, keys of that device make up a code, which Enter puts into textBox9 and looks up.
        /// </summary>
        private void rawinput_KeyPressed(object sender, RawInputEventArg e)
        {
            Keys key = e.KeyPressEvent.Key;
            // In setup mode each key overwrites the chosen device, so the device that sends Enter
            // is the one saved to scaner.akv and kept after setup ends.
            if (nastroyka)
            {
                scaner = e.KeyPressEvent.DeviceName;
                if (key != Keys.Enter) return;
                File.WriteAllText(Application.StartupPath + "\\scaner.akv", scaner, Encoding.UTF8);
                nastroyka = false;
                button25.Text = "Настройка сканера";
                skan = "";
                return;
            }
            // Keys from other devices, or any key before a scanner is chosen, are ignored here.
            if (scaner == "" || e.KeyPressEvent.DeviceName != scaner) return;
            // Keys.D0–D9 and Keys.A–Z have the codes of '0'–'9' and 'A'–'Z', so the cast gives the
            // character; keys D1, D2 and A build "12A". Other keys are dropped.
            if ((key >= Keys.D0 && key <= Keys.D9) || (key >= Keys.A && key <= Keys.Z)) skan += (char)key;
            else if (key == Keys.Enter && skan != "")
            {
                // An Enter with nothing collected does nothing. Otherwise the code replaces
                // textBox9's text and the collected code is cleared.
                textBox9.Text = skan;
                skan = "";
                // With the focus in textBox9, its own Enter handler runs the lookup.
                if (!textBox9.Focused) button5_Click(null, null);
            }
        }
        #endregion
    }
}
