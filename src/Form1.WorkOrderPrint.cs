/*
 * Lays out the printed work order for the current order over as many pages as it needs, and
 * separately a one-page delivery and lift sheet. The work-order handler is a state machine whose
 * fields persist between PrintPage calls. komandpring names the section to resume: "" starts fresh
 * with the header, "skin" resumes the glass rows, "doptov" the extra goods table and "footer" the
 * closing block. pageprint holds the grid row to resume from, and numberlist counts sheets. When a
 * section would cross the bottom margin, the handler writes a sheet number, stores the resume
 * point, sets HasMorePages and returns, and the next call starts at the top and skips what is
 * already printed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form1
    {
        /// <summary>
        /// Every page break writes "&lt;order&gt; лист № n" at x 330 just below the last content
        /// and then advances numberlist, so sheet numbers count up from whatever numberlist held
        /// when the job began.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // image stays null if barcode creation throws; the error is shown, printing goes on,
            // and the footer then skips the barcode.
            Image image = null;
            try
            {
                // The barcode encodes the order number tmpnom; it is built anew on every page,
                // though only the page that gets the footer draws it.
                image = GenCode128.Code128Rendering.MakeBarcodeImage(this.tmpnom, 2, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text);
            }
            Graphics graphics = e.Graphics;
            string text = "";
            int x = 30;
            Font font = new Font("Arial", 12f);
            Font font2 = new Font("Arial", 12f, FontStyle.Bold);
            // y is the running vertical cursor that every section advances; all page-break checks
            // compare it against MarginBounds.Bottom.
            int y = 20;
            // With checkBox3 cleared nothing is drawn and HasMorePages stays false, so a single
            // blank page is produced.
            if (this.checkBox3.Checked)
            {
                // The header is drawn only while komandpring is still empty, i.e. on the first
                // page of a job; continuation pages begin directly with the section being resumed.
                if (this.komandpring == "")
                {
                    // This 720-wide frame matches the holes table (125+295+150+150) and the extra
                    // goods table (605+115) drawn later.
                    graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 720, 35));
                    text = "";
                    // checkBox1 marks an urgent order and changes only the wording of the title.
                    if (this.checkBox1.Checked)
                    {
                        text += "СРОЧНЫЙ заказ №" + this.tmpnom + "\r\nот " + DateTime.Now.ToString();
                    }
                    else
                    {
                        text += "Заказ №" + this.tmpnom + "\r\nот " + DateTime.Now.ToString();
                    }
                    graphics.DrawString(text, font, Brushes.Black, x, y);
                    graphics.DrawString("Дата готовности: ", font2, Brushes.Black, 240f, y);
                    graphics.DrawString(this.dateTimePicker1.Text, font, Brushes.Black, 240f, y + 18);
                    // The order total is read back from label19 by stripping the " руб." suffix,
                    // so "1500 руб." gives 1500.
                    double sumcount = Convert.ToDouble(this.label19.Text.Replace(" руб.", ""));
                    // Both the total and the paid amount tmpprice are cast to int here, dropping
                    // any fraction for display.
                    text = "Менеджер: " + this.label31.Text + "\r\nСумма заказа: " + ((int)sumcount).ToString() + " руб.       Оплачено: " + ((int)this.tmpprice).ToString() + " руб.";
                    // The payment tag is added only when something was paid; the first checked of
                    // radioButton1, 2, 3 and 6 picks it, and with none checked no tag appears.
                    if (this.tmpprice != 0.0)
                    {
                        if (this.radioButton1.Checked)
                        {
                            text += " (нал.)";
                        }
                        else
                        {
                            if (this.radioButton2.Checked)
                            {
                                text += " (терм.)";
                            }
                            else
                            {
                                if (this.radioButton3.Checked)
                                {
                                    text += " (карта)";
                                }
                                else
                                {
                                    if (this.radioButton6.Checked)
                                    {
                                        text += " (безнал.)";
                                    }
                                }
                            }
                        }
                    }
                    // The remainder is the truncated total minus the full tmpprice, so a fraction
                    // in tmpprice can still show; total 1500.7 and paid 500 give 1000.
                    text = text + "       Остаток:" + ((int)sumcount - this.tmpprice).ToString() + " руб.";
                    graphics.DrawString(text, font, Brushes.Black, x, y + 40);
                    // Cell 4 of the client row goes at x 420 on the first header line, beside the
                    // ready date.
                    if (this.klient != null && this.klient.Cells[4].Value.ToString() != "")
                    {
                        text = this.klient.Cells[4].Value.ToString();
                        graphics.DrawString(text, font, Brushes.Black, 420f, y);
                    }
                    // y is moved past the three header lines here, so the customer name below
                    // is placed relative to the new value.
                    y += 52;
                    // All three cells 0, 1 and 2 must be non-empty, because Substring(1) below
                    // needs at least one character in each.
                    if (this.klient != null && this.klient.Cells[0].Value.ToString() != "" && this.klient != null && this.klient.Cells[1].Value.ToString() != "" && this.klient != null && this.klient.Cells[2].Value.ToString() != "")
                    {
                        // Each part keeps its first character as stored and lowercases the rest,
                        // so "IVANOV" becomes "Ivanov"; the three parts are joined with spaces.
                        text = this.klient.Cells[0].Value.ToString().Substring(0, 1) + this.klient.Cells[0].Value.ToString().ToLower().Substring(1) + " " + this.klient.Cells[1].Value.ToString().Substring(0, 1) + this.klient.Cells[1].Value.ToString().ToLower().Substring(1) + " " + this.klient.Cells[2].Value.ToString().Substring(0, 1) + this.klient.Cells[2].Value.ToString().ToLower().Substring(1);
                        // y was already advanced by 52, so y - 36 puts the name 16 units
                        // below the top of the header (20 + 52 - 36 = 36), under the cell 4 text.
                        graphics.DrawString(text, font, Brushes.Black, 420f, y - 36);
                    }
                    y += 24;
                    if (this.richTextBox2.Text != "")
                    {
                        graphics.DrawString("ПРИМЕЧАНИЕ: ", font2, Brushes.Black, x, y);
                        // Line breaks are flattened to spaces, and the leading spaces leave room
                        // on the first line for the bold label drawn at the same point; the text
                        // is measured with the bold font but drawn with the regular one in a
                        // 755-wide box that wraps it.
                        string s = "                            " + this.richTextBox2.Text.Replace("\r", "").Replace("\n", " ");
                        int width = 755;
                        SizeF sizeF = e.Graphics.MeasureString(s, font2, width);
                        Rectangle layoutRectangle = new Rectangle(x, y, width, (int)sizeF.Height);
                        graphics.DrawString(s, font, Brushes.Black, layoutRectangle);
                        // y moves by the measured height so the next section starts below the
                        // wrapped note; without a note only 7 is added.
                        y += (int)sizeF.Height;
                    }
                    else
                    {
                        y += 7;
                    }
                }
                // label37 selects the order kind: "Скинали" prints glass rows and extra goods,
                // "Другое" prints one product line, and any other value goes straight to the
                // footer.
                if (this.label37.Text == "Скинали")
                {
                    // Runs on a fresh start or when resuming rows; with "doptov" or "footer" the
                    // rows are already printed and this is skipped.
                    if (this.komandpring == "" || this.komandpring == "skin")
                    {
                        if (this.dataGridView1.Rows.Count != 0)
                        {
                            if (this.komandpring == "")
                            {
                                // On the first page the cursor moves up 22 before the first row's
                                // 16 step, a net 6 above where the note left it.
                                y -= 22;
                            }
                            int i = 0;
                            if (this.komandpring == "skin")
                            {
                                // Resume at the row that did not fit on the previous page.
                                i = this.pageprint;
                            }
                            while (i < this.dataGridView1.Rows.Count)
                            {
                                x = 30;
                                y += 16;
                                // predH estimates the row height before drawing so a row is never
                                // split across pages; 86 is the fixed lines below (16 each for
                                // number, material, size and shape, 22 for tempering), and each
                                // optional part adds what its drawing adds. A 36-high decor text,
                                // two processing entries and three holes give 86+36+32-22+66+16 =
                                // 214.
                                int predH = 86;
                                if (this.dataGridView1[8, i].Value.ToString() != "")
                                {
                                    string s = "Виды декорирования:   " + this.dataGridView1[8, i].Value.ToString();
                                    int width = 755;
                                    SizeF sizeF = e.Graphics.MeasureString(s, font, width);
                                    predH += (int)sizeF.Height;
                                }
                                if (this.dataGridView1[5, i].Value.ToString() != "")
                                {
                                    // Entries are ';'-separated and empty pieces, such as after a
                                    // trailing ';', add nothing; the drawing below repeats the
                                    // same split and test.
                                    foreach (string obrabotka in this.dataGridView1[5, i].Value.ToString().Split(';'))
                                    {
                                        if (obrabotka != "")
                                        {
                                            predH += 16;
                                        }
                                    }
                                }
                                string dirki = "";
                                if (this.dataGridView1[10, i].Value != null && this.dataGridView1[10, i].Value.ToString() != "")
                                {
                                    dirki = this.dataGridView1[10, i].Value.ToString();
                                }
                                if (dirki != "" && dirki != null)
                                {
                                    // The holes block replaces the 22 left after the tempering
                                    // line with 22 per hole plus 16 after the last one, matching
                                    // the drawing of the holes below.
                                    predH -= 22;
                                    foreach (string dirka in dirki.Split('`'))
                                    {
                                        if (dirka != "")
                                        {
                                            predH += 22;
                                        }
                                    }
                                    predH += 16;
                                }
                                // The check includes the 16 already added at the loop top. If the
                                // row does not fit, its index goes to pageprint and komandpring
                                // becomes "skin", so the next page starts at this row with no
                                // header.
                                if (y + predH > e.MarginBounds.Bottom)
                                {
                                    graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, Brushes.Black, 330f, y + 15);
                                    this.numberlist++;
                                    e.HasMorePages = true;
                                    this.pageprint = i;
                                    this.komandpring = "skin";
                                    return;
                                }
                                graphics.DrawString("№ ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[0, i].Value.ToString(), font, Brushes.Black, x + 20, y);
                                y += 16;
                                graphics.DrawString("Материал: ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[3, i].Value.ToString(), font, Brushes.Black, x + 100, y);
                                x += 450;
                                graphics.DrawString("Толщина стекла: ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[4, i].Value.ToString(), font, Brushes.Black, x + 150, y);
                                y += 16;
                                x = 30;
                                if (this.dataGridView1[8, i].Value.ToString() != "")
                                {
                                    x = 30;
                                    string s = "Виды декорирования:   " + this.dataGridView1[8, i].Value.ToString();
                                    int width = 755;
                                    SizeF sizeF = e.Graphics.MeasureString(s, font, width);
                                    Rectangle layoutRectangle = new Rectangle(x, y, width, (int)sizeF.Height);
                                    graphics.DrawString("Виды декорирования: ", font2, Brushes.Black, x, y);
                                    // The decor text is measured with its label but drawn with the
                                    // label swapped for spaces, so wrapped lines start at the left
                                    // edge while the first line clears the bold label drawn
                                    // separately.
                                    graphics.DrawString(s.Replace("Виды декорирования:   ", "                                         "), font, Brushes.Black, layoutRectangle);
                                    y += (int)sizeF.Height;
                                }
                                x = 30;
                                graphics.DrawString("В ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[1, i].Value.ToString(), font, Brushes.Black, x + 20, y);
                                x += 60;
                                graphics.DrawString("Ш ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[2, i].Value.ToString(), font, Brushes.Black, x + 20, y);
                                y += 16;
                                x = 30;
                                graphics.DrawString("Форма: ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[6, i].Value.ToString(), font, Brushes.Black, x + 70, y);
                                y += 16;
                                x = 30;
                                if (this.dataGridView1[5, i].Value.ToString() != "")
                                {
                                    // Each entry is split at '-': the part before the first '-'
                                    // goes at x 175 and the next part at x 480; anything after a
                                    // second '-' is not printed.
                                    foreach (string obrabotka in this.dataGridView1[5, i].Value.ToString().Split(';'))
                                    {
                                        if (obrabotka != "")
                                        {
                                            x = 30;
                                            graphics.DrawString("Вид обработки: ", font2, Brushes.Black, x, y);
                                            graphics.DrawString(obrabotka.Split('-')[0], font, Brushes.Black, x + 145, y);
                                            x += 450;
                                            graphics.DrawString(obrabotka.Split('-')[1], font, Brushes.Black, x, y);
                                            y += 16;
                                        }
                                    }
                                }
                                x = 30;
                                graphics.DrawString("Закалка: ", font2, Brushes.Black, x, y);
                                graphics.DrawString(this.dataGridView1[7, i].Value.ToString(), font, Brushes.Black, x + 80, y);
                                y += 22;
                                x = 30;
                                dirki = "";
                                if (this.dataGridView1[10, i].Value != null && this.dataGridView1[10, i].Value.ToString() != "")
                                {
                                    dirki = this.dataGridView1[10, i].Value.ToString();
                                }
                                if (dirki != "" && dirki != null)
                                {
                                    y -= 22;
                                    // Holes are '`'-separated, each split at '@' into four fields
                                    // shown as number, text, diameter and quantity in four framed
                                    // cells; with the 22 taken back above, the first hole row sits
                                    // 22 below the tempering line.
                                    foreach (string dirka in dirki.Split('`'))
                                    {
                                        if (dirka != "")
                                        {
                                            string[] pole = dirka.Split('@');
                                            x = 30;
                                            y += 22;
                                            graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 125, 22));
                                            graphics.DrawString("№ " + pole[0], font, Brushes.Black, x + 2, y);
                                            x += 125;
                                            graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 295, 22));
                                            graphics.DrawString(pole[1], font, Brushes.Black, x + 2, y);
                                            x += 295;
                                            graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 150, 22));
                                            graphics.DrawString("Диаметр " + pole[2], font, Brushes.Black, x + 2, y);
                                            x += 150;
                                            graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 150, 22));
                                            graphics.DrawString("Количество " + pole[3], font, Brushes.Black, x + 2, y);
                                            x += 150;
                                        }
                                    }
                                    y += 16;
                                }
                                i++;
                            }
                            // All rows fit, so the row phase ends; the empty komandpring lets the
                            // next step switch to "doptov".
                            this.komandpring = "";
                            x = 30;
                            y += 16;
                            // Extra space before the goods table is added only when that table has
                            // rows.
                            if (this.dataGridView3.Rows.Count != 0)
                            {
                                y += 30;
                            }
                        }
                    }
                    // pageprint is reset here so the goods rows start from 0 rather than from the
                    // last glass row index.
                    if (this.komandpring == "")
                    {
                        this.komandpring = "doptov";
                        this.pageprint = 0;
                    }
                    if (this.komandpring == "doptov" && this.dataGridView3.Rows.Count != 0)
                    {
                        x = 30;
                        // If the glass rows already ran past the margin, the page ends with
                        // komandpring left at "doptov", so the next page starts with the goods
                        // table heading.
                        if (y > e.MarginBounds.Bottom)
                        {
                            graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, Brushes.Black, 330f, y + 15);
                            this.numberlist++;
                            this.pageprint = 0;
                            e.HasMorePages = true;
                            return;
                        }
                        graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 605, 22));
                        graphics.DrawString("Доп. товары/услуги", font, Brushes.Black, x + 2, y);
                        x += 605;
                        graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 115, 22));
                        graphics.DrawString("Кол-во", font, Brushes.Black, x, y);
                        int k = 0;
                        // On a continuation page pageprint holds the first unprinted goods row.
                        if (this.pageprint != 0)
                        {
                            k = this.pageprint;
                        }
                        while (k < this.dataGridView3.Rows.Count)
                        {
                            // 32 reserves this row's 22 plus 10 more; a row that would not fit
                            // ends the page with its index saved, and the next page redraws the
                            // table heading before continuing.
                            if (y + 32 > e.MarginBounds.Bottom)
                            {
                                graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, Brushes.Black, 330f, y + 22);
                                this.numberlist++;
                                this.pageprint = k;
                                e.HasMorePages = true;
                                return;
                            }
                            x = 30;
                            // The heading occupies the entry y, so y is advanced before each item
                            // row is drawn.
                            y += 22;
                            graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 605, 22));
                            graphics.DrawString(this.dataGridView3[0, k].Value.ToString(), font, Brushes.Black, x + 2, y);
                            x += 605;
                            graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(x, y, 115, 22));
                            graphics.DrawString(this.dataGridView3[1, k].Value.ToString(), font, Brushes.Black, x + 2, y);
                            k++;
                        }
                        x = 30;
                        y += 28;
                        // Clearing komandpring lets the check below switch to "footer". When there are no
                        // extra goods, komandpring stays "doptov" instead. Either value skips the
                        // header and panels on a continuation page.
                        this.komandpring = "";
                    }
                }
                else
                {
                    // "Другое" prints its single line only on a fresh start, so a footer pushed to
                    // the next page does not repeat it.
                    if (this.label37.Text == "Другое" && this.komandpring == "")
                    {
                        x = 30;
                        graphics.DrawString("Товар/Услуга: " + this.textBox4.Text + " цена за шт.: " + this.textBox6.Text + " руб.", font2, Brushes.Black, x, y);
                        y += 30;
                    }
                }
                // Marking "footer" means a page break below resumes straight at the footer.
                if (this.komandpring == "")
                {
                    this.komandpring = "footer";
                }
                // 40 covers the quantity line and barcode gap, and each optional line adds 16;
                // attachments plus delivery give 72.
                int hFooter = 40;
                if (this.listBox1.Items.Count != 0)
                {
                    hFooter += 16;
                }
                // The footer sizing and the drawing below use identical tests on listBox1,
                // textBox1 and textBox10, so the estimate matches what is drawn.
                if (this.textBox1.Text != "" && this.textBox1.Text != "0")
                {
                    hFooter += 16;
                }
                if (this.textBox10.Text != "" && this.textBox10.Text != "0")
                {
                    hFooter += 16;
                }
                // A footer that does not fit moves whole to the next page; komandpring stays
                // "footer", so header, rows and goods are skipped there.
                if (y + hFooter > e.MarginBounds.Bottom)
                {
                    graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, Brushes.Black, 330f, y + 15);
                    this.numberlist++;
                    this.pageprint = 0;
                    e.HasMorePages = true;
                    return;
                }
                x = 30;
                if (this.listBox1.Items.Count != 0)
                {
                    text = "К заказу прикреплено " + this.listBox1.Items.Count.ToString() + " файлов. Для просмотра используйте ПК";
                    graphics.DrawString(text, font, Brushes.Black, x, y);
                    y += 16;
                }
                if (this.textBox1.Text != "" && this.textBox1.Text != "0")
                {
                    // Delivery is shown when textBox1 is neither empty nor "0", but the line
                    // prints the address from textBox2.
                    text = "Доставка по адресу: " + this.textBox2.Text;
                    graphics.DrawString(text, font, Brushes.Black, x, y);
                    y += 16;
                }
                if (this.textBox10.Text != "" && this.textBox10.Text != "0")
                {
                    text = "Подъем на: " + this.textBox3.Text + " этаж " + this.textBox11.Text + " единиц";
                    graphics.DrawString(text, font, Brushes.Black, x, y);
                    y += 16;
                }
                if (this.label37.Text == "Скинали")
                {
                    // For "Скинали" the repeat count is printed only when it differs from 1; other
                    // kinds always print the total quantity.
                    if (this.numericUpDown8.Value != 1m)
                    {
                        graphics.DrawString("Количество повторов всего заказа: " + this.numericUpDown8.Value.ToString() + " раз(а)", font, Brushes.Black, x, y);
                    }
                }
                else
                {
                    graphics.DrawString("Общее количество: " + this.numericUpDown8.Value.ToString() + " шт.", font, Brushes.Black, x, y);
                }
                if (image != null)
                {
                    // The barcode shares the quantity line's y and its width is scaled by 72/96
                    // for placement; a 400-wide image gives x = 770 - 300 - 200 = 270.
                    graphics.DrawImage(image, new Point(770 - image.Width * 72 / 96 - 200, y));
                }
                y += 40;
                // The closing rule runs from x 30 to 785, 40 below the last footer line.
                graphics.DrawLine(new Pen(Color.Black), new Point(x, y), new Point(785, y));
                // A one-page order gets no sheet number; on longer ones the last page is numbered
                // like the others.
                if (this.numberlist != 1)
                {
                    graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, Brushes.Black, 330f, y + 15);
                }
                // These resets let the next print job start from the header at sheet 1; without
                // them it would resume mid-document.
                this.pageprint = 0;
                this.komandpring = "";
                this.numberlist = 1;
            }
        }

        /// <summary>
        /// The delivery and lift sheet of the batch: each charge under the price rule and what was
        /// paid towards it (tmpprice for delivery, tmpdublprice for the lift, as button4 sets them).
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Font font = new Font("Arial", 12f);
            Font font2 = new Font("Arial", 12f, FontStyle.Bold);
            int y = 20;
            // With more than one entry in listBox5 the title names the batch by infoblock_nom,
            // otherwise the single order tmpnom.
            string text = listBox5.Items.Count > 1 ? "Доставка и подъем к заказам " + infoblock_nom : "Доставка и подъем к заказу №" + tmpnom;
            graphics.DrawString(text + "\r\nот " + DateTime.Now.ToString(), font2, Brushes.Black, 30, y);
            y += 50;
            graphics.DrawString("Менеджер: " + label31.Text + " " + label32.Text, font, Brushes.Black, 30, y);
            y += 30;
            // The delivery block is shown only when textBox1 is neither empty nor "0"; its cost is
            // textBox1 passed through chislo and then pravilo.
            if (textBox1.Text != "" && textBox1.Text != "0")
            {
                graphics.DrawString("Доставка по адресу: " + textBox2.Text, font, Brushes.Black, 30, y);
                y += 20;
                graphics.DrawString("Стоимость доставки: " + pravilo(chislo(textBox1.Text)).ToString() + " руб.       Оплачено: " + ((int)tmpprice).ToString() + " руб.", font, Brushes.Black, 30, y);
                y += 30;
            }
            // The lift block uses the same test on textBox10, with its cost from podem() passed
            // through pravilo.
            if (textBox10.Text != "" && textBox10.Text != "0")
            {
                graphics.DrawString("Подъем на: " + textBox3.Text + " этаж " + textBox11.Text + " единиц", font, Brushes.Black, 30, y);
                y += 20;
                graphics.DrawString("Стоимость подъема: " + pravilo(podem()).ToString() + " руб.       Оплачено: " + ((int)tmpdublprice).ToString() + " руб.", font, Brushes.Black, 30, y);
                y += 30;
            }
            y += 20;
            // The sheet is drawn in one call and never sets HasMorePages, so it is always one
            // page; the label is drawn 18 above the rule so it sits on the line from x 200 to 385.
            graphics.DrawLine(Pens.Black, 200, y, 385, y);
            graphics.DrawString("Подпись клиента:", font2, Brushes.Black, 30, y - 18);
        }
    }
}
