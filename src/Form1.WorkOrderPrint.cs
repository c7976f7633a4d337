using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form1
    {
        /// <summary>
        /// Called once per printed page for as long as HasMorePages is set. Progress between calls
        /// is kept in komandpring (which section to resume), pageprint (row to resume from) and
        /// numberlist (page number). Before each early return these are set so the next call
        /// continues where this page stopped.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Image image;
            image = null;
            try
            {
                // If the barcode cannot be built, the error is shown and the sheet still prints
                // without a barcode; image stays null and is checked before drawing.
                image = GenCode128.Code128Rendering.MakeBarcodeImage(this.tmpnom, 2, true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text);
            }
            System.Drawing.Graphics graphics = e.Graphics;
            string text = "";
            int num = 30;
            System.Drawing.Font font = new System.Drawing.Font("Arial", 12f);
            System.Drawing.Font font2 = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            int num2 = 20;
            // When checkBox3 is unchecked nothing is drawn and HasMorePages stays false, so the
            // job is a single blank page.
            if (this.checkBox3.Checked)
            {
                // The order header is drawn only when komandpring is empty, which is only the
                // first page of a job. Continuation pages start straight at the section being
                // resumed.
                if (this.komandpring == "")
                {
                    graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 720, 35));
                    text = "";
                    if (this.checkBox1.Checked)
                    {
                        text = string.Concat(new string[]
                        {
                            text,
                            "СРОЧНЫЙ заказ №",
                            this.tmpnom,
                            "\r\nот ",
                            DateTime.Now.ToString()
                        });
                    }
                    else
                    {
                        text = string.Concat(new string[]
                        {
                            text,
                            "Заказ №",
                            this.tmpnom,
                            "\r\nот ",
                            DateTime.Now.ToString()
                        });
                    }
                    graphics.DrawString(text, font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                    graphics.DrawString("Дата готовности: ", font2, System.Drawing.Brushes.Black, 240f, (float)num2);
                    graphics.DrawString(this.dateTimePicker1.Text, font, System.Drawing.Brushes.Black, 240f, (float)(num2 + 18));
                    double num3 = Convert.ToDouble(this.label19.Text.Replace(" руб.", ""));
                    text = string.Concat(new string[]
                    {
                        "Менеджер: ",
                        this.label31.Text,
                        "\r\nСумма заказа: ",
                        ((int)num3).ToString(),
                        " руб.       Оплачено: ",
                        ((int)this.tmpprice).ToString(),
                        " руб."
                    });
                    // The payment method is appended only when something has been paid. The radio
                    // buttons are tested in order and the first checked one wins; if none is
                    // checked, no suffix is added.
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
                    // Only the total is truncated to an integer; tmpprice is subtracted as a
                    // double. For example, a total of 1500.75 and 1000 paid print "Остаток:500".
                    text = text + "       Остаток:" + ((int)num3 - this.tmpprice).ToString() + " руб.";
                    graphics.DrawString(text, font, System.Drawing.Brushes.Black, (float)num, (float)(num2 + 40));
                    if (this.klient != null && this.klient.Cells[4].Value.ToString() != "")
                    {
                        text = this.klient.Cells[4].Value.ToString();
                        // Cell 4 of the customer row is printed at the top right of the header,
                        // beside the order number.
                        graphics.DrawString(text, font, System.Drawing.Brushes.Black, 420f, (float)num2);
                    }
                    // num2 is moved past the three header lines here, so the customer name below
                    // is placed relative to the new value.
                    num2 += 52;
                    if (this.klient != null && this.klient.Cells[0].Value.ToString() != "" && this.klient != null && this.klient.Cells[1].Value.ToString() != "" && this.klient != null && this.klient.Cells[2].Value.ToString() != "")
                    {
                        // Each of the three name parts keeps its first letter and lowercases the
                        // rest, so "ИВАНОВ" becomes "Иванов". All three cells must be non-empty
                        // for Substring(0, 1) to succeed.
                        text = string.Concat(new string[]
                        {
                            this.klient.Cells[0].Value.ToString().Substring(0, 1),
                            this.klient.Cells[0].Value.ToString().ToLower().Substring(1),
                            " ",
                            this.klient.Cells[1].Value.ToString().Substring(0, 1),
                            this.klient.Cells[1].Value.ToString().ToLower().Substring(1),
                            " ",
                            this.klient.Cells[2].Value.ToString().Substring(0, 1),
                            this.klient.Cells[2].Value.ToString().ToLower().Substring(1)
                        });
                        // num2 was already advanced by 52, so num2 - 36 puts the name 16 units
                        // below the top of the header (20 + 52 - 36 = 36), under the cell 4 text.
                        graphics.DrawString(text, font, System.Drawing.Brushes.Black, 420f, (float)(num2 - 36));
                    }
                    num2 += 24;
                    if (this.richTextBox2.Text != "")
                    {
                        graphics.DrawString("ПРИМЕЧАНИЕ: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                        // The leading spaces leave room for the bold label drawn on the same first
                        // line. Line breaks become spaces so the note wraps only by width.
                        string s = "                            " + this.richTextBox2.Text.Replace("\r", "").Replace("\n", " ");
                        int width = 755;
                        System.Drawing.SizeF sizeF = default(System.Drawing.SizeF);
                        sizeF = e.Graphics.MeasureString(s, font2, width);
                        System.Drawing.Rectangle layoutRectangle = new System.Drawing.Rectangle(num, num2, 755, (int)sizeF.Height);
                        graphics.DrawString(s, font, System.Drawing.Brushes.Black, layoutRectangle);
                        num2 += (int)sizeF.Height;
                    }
                    else
                    {
                        // Without a note, only a small gap separates the header from what follows.
                        num2 += 7;
                    }
                }
                // label37 selects the layout. "Скинали" prints the panel list and the extra goods
                // table, "Другое" prints a single item line, and any other value goes straight to
                // the footer.
                if (this.label37.Text == "Скинали")
                {
                    if (this.komandpring == "" || this.komandpring == "skin")
                    {
                        if (this.dataGridView1.Rows.Count != 0)
                        {
                            if (this.komandpring == "")
                            {
                                // The first panel is pulled up by 22 to close the gap after the
                                // header. This applies only on the first page.
                                num2 -= 22;
                            }
                            int i = 0;
                            if (this.komandpring == "skin")
                            {
                                // On a continuation page, printing resumes at the panel that did
                                // not fit on the previous page.
                                i = this.pageprint;
                            }
                            while (i < this.dataGridView1.Rows.Count)
                            {
                                num = 30;
                                num2 += 16;
                                // This is the panel height, estimated before drawing, and it must
                                // stay in step with the drawing code below. The fixed lines take
                                // 16+16+16+16+22 = 86. With no decoration, two processing entries
                                // and three holes the estimate is 86 + 32 + (-22 + 66 + 16) = 178.
                                int num4 = 86;
                                if (this.dataGridView1[8, i].Value.ToString() != "")
                                {
                                    string s2 = "Виды декорирования:   " + this.dataGridView1[8, i].Value.ToString();
                                    int width2 = 755;
                                    System.Drawing.SizeF sizeF2 = default(System.Drawing.SizeF);
                                    sizeF2 = e.Graphics.MeasureString(s2, font, width2);
                                    num4 += (int)sizeF2.Height;
                                }
                                if (this.dataGridView1[5, i].Value.ToString() != "")
                                {
                                    // Processing entries are separated by ';'. Empty pieces, such
                                    // as one after a trailing ';', take no line.
                                    string[] array = this.dataGridView1[5, i].Value.ToString().Split(new char[]
                                    {
                                        ';'
                                    });
                                    string[] array2 = array;
                                    for (int j = 0; j < array2.Length; j++)
                                    {
                                        string text2 = array2[j];
                                        if (text2 != "")
                                        {
                                            num4 += 16;
                                        }
                                    }
                                }
                                string text3 = "";
                                // Column 10 is the only column tested for null; every other cell
                                // read here is expected to hold a value.
                                if (this.dataGridView1[10, i].Value != null && this.dataGridView1[10, i].Value.ToString() != "")
                                {
                                    text3 = this.dataGridView1[10, i].Value.ToString();
                                }
                                if (text3 != "" && text3 != null)
                                {
                                    // The holes block replaces the 22 left after the tempering
                                    // line with 22 per hole plus 16 after the last one, matching
                                    // the drawing at 291-322.
                                    num4 -= 22;
                                    string[] array3 = text3.Split(new char[]
                                    {
                                        '`'
                                    });
                                    string[] array4 = array3;
                                    for (int j = 0; j < array4.Length; j++)
                                    {
                                        string text4 = array4[j];
                                        if (text4 != "")
                                        {
                                            num4 += 22;
                                        }
                                    }
                                    num4 += 16;
                                }
                                // If the whole panel does not fit, it is moved to the next page in
                                // one piece. The page number is drawn below the current position
                                // and the loop resumes at panel i.
                                if (num2 + num4 > e.MarginBounds.Bottom)
                                {
                                    graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, System.Drawing.Brushes.Black, 330f, (float)(num2 + 15));
                                    this.numberlist++;
                                    e.HasMorePages = true;
                                    this.pageprint = i;
                                    this.komandpring = "skin";
                                    return;
                                }
                                graphics.DrawString("№ ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[0, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 20), (float)num2);
                                num2 += 16;
                                graphics.DrawString("Материал: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[3, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 100), (float)num2);
                                num += 450;
                                graphics.DrawString("Толщина стекла: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[4, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 150), (float)num2);
                                num2 += 16;
                                num = 30;
                                if (this.dataGridView1[8, i].Value.ToString() != "")
                                {
                                    num = 30;
                                    string s3 = "Виды декорирования:   " + this.dataGridView1[8, i].Value.ToString();
                                    int width3 = 755;
                                    System.Drawing.SizeF sizeF3 = default(System.Drawing.SizeF);
                                    sizeF3 = e.Graphics.MeasureString(s3, font, width3);
                                    System.Drawing.Rectangle layoutRectangle2 = new System.Drawing.Rectangle(num, num2, 755, (int)sizeF3.Height);
                                    graphics.DrawString("Виды декорирования: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                    // The label is swapped for spaces so the bold label drawn just
                                    // above occupies the start of the first line. The height was
                                    // measured with the label text, which is the same length.
                                    graphics.DrawString(s3.Replace("Виды декорирования:   ", "                                         "), font, System.Drawing.Brushes.Black, layoutRectangle2);
                                    num2 += (int)sizeF3.Height;
                                }
                                num = 30;
                                graphics.DrawString("В ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[1, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 20), (float)num2);
                                num += 60;
                                graphics.DrawString("Ш ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[2, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 20), (float)num2);
                                num2 += 16;
                                num = 30;
                                graphics.DrawString("Форма: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[6, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 70), (float)num2);
                                num2 += 16;
                                num = 30;
                                if (this.dataGridView1[5, i].Value.ToString() != "")
                                {
                                    string[] array6 = this.dataGridView1[5, i].Value.ToString().Split(new char[]
                                    {
                                        ';'
                                    });
                                    string[] array7 = array6;
                                    for (int j = 0; j < array7.Length; j++)
                                    {
                                        string text5 = array7[j];
                                        if (text5 != "")
                                        {
                                            num = 30;
                                            graphics.DrawString("Вид обработки: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                            // Each processing entry is "name-value". An entry
                                            // without '-' makes [1] throw, and any text after a
                                            // second '-' is not printed.
                                            graphics.DrawString(text5.Split(new char[]
                                            {
                                                '-'
                                            })[0], font, System.Drawing.Brushes.Black, (float)(num + 145), (float)num2);
                                            num += 450;
                                            graphics.DrawString(text5.Split(new char[]
                                            {
                                                '-'
                                            })[1], font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                            num2 += 16;
                                        }
                                    }
                                }
                                num = 30;
                                graphics.DrawString("Закалка: ", font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                                graphics.DrawString(this.dataGridView1[7, i].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 80), (float)num2);
                                num2 += 22;
                                num = 30;
                                text3 = "";
                                if (this.dataGridView1[10, i].Value != null && this.dataGridView1[10, i].Value.ToString() != "")
                                {
                                    text3 = this.dataGridView1[10, i].Value.ToString();
                                }
                                if (text3 != "" && text3 != null)
                                {
                                    num2 -= 22;
                                    string[] array8 = text3.Split(new char[]
                                    {
                                        '`'
                                    });
                                    string[] array9 = array8;
                                    for (int j = 0; j < array9.Length; j++)
                                    {
                                        string text6 = array9[j];
                                        if (text6 != "")
                                        {
                                            // Each hole entry, separated by '`', needs at least
                                            // four '@' fields: number, description, diameter and
                                            // quantity. The cells are 125+295+150+150 = 720 wide,
                                            // the same width as the header box.
                                            string[] array10 = text6.Split(new char[]
                                            {
                                                '@'
                                            });
                                            num = 30;
                                            num2 += 22;
                                            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 125, 22));
                                            graphics.DrawString("№ " + array10[0], font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                                            num += 125;
                                            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 295, 22));
                                            graphics.DrawString(array10[1], font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                                            num += 295;
                                            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 150, 22));
                                            graphics.DrawString("Диаметр " + array10[2], font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                                            num += 150;
                                            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 150, 22));
                                            graphics.DrawString("Количество " + array10[3], font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                                            num += 150;
                                        }
                                    }
                                    num2 += 16;
                                }
                                i++;
                            }
                            // All panels are printed, so the resume state is cleared before moving
                            // on to the next section.
                            this.komandpring = "";
                            num = 30;
                            num2 += 16;
                            if (this.dataGridView3.Rows.Count != 0)
                            {
                                // An extra gap is left before the extra goods table, but only when
                                // there is one.
                                num2 += 30;
                            }
                        }
                    }
                    if (this.komandpring == "")
                    {
                        // This starts the extra goods section from its first row.
                        this.komandpring = "doptov";
                        this.pageprint = 0;
                    }
                    if (this.komandpring == "doptov" && this.dataGridView3.Rows.Count != 0)
                    {
                        num = 30;
                        // If even the table header no longer fits, the page ends here. pageprint
                        // is 0 and komandpring stays "doptov", so the next page starts the table
                        // from its first row.
                        if (num2 > e.MarginBounds.Bottom)
                        {
                            graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, System.Drawing.Brushes.Black, 330f, (float)(num2 + 15));
                            this.numberlist++;
                            this.pageprint = 0;
                            e.HasMorePages = true;
                            return;
                        }
                        // The table header is drawn on every page that continues the table,
                        // because each call passes through here before the row loop.
                        graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 605, 22));
                        graphics.DrawString("Доп. товары/услуги", font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                        num += 605;
                        graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 115, 22));
                        graphics.DrawString("Кол-во", font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                        int k = 0;
                        if (this.pageprint != 0)
                        {
                            k = this.pageprint;
                        }
                        while (k < this.dataGridView3.Rows.Count)
                        {
                            // This is checked before each row is drawn. The row that did not fit
                            // becomes pageprint and is the first row on the next page.
                            if (num2 + 32 > e.MarginBounds.Bottom)
                            {
                                graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, System.Drawing.Brushes.Black, 330f, (float)(num2 + 22));
                                this.numberlist++;
                                this.pageprint = k;
                                e.HasMorePages = true;
                                return;
                            }
                            num = 30;
                            num2 += 22;
                            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 605, 22));
                            graphics.DrawString(this.dataGridView3[0, k].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                            num += 605;
                            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Rectangle(num, num2, 115, 22));
                            graphics.DrawString(this.dataGridView3[1, k].Value.ToString(), font, System.Drawing.Brushes.Black, (float)(num + 2), (float)num2);
                            k++;
                        }
                        num = 30;
                        num2 += 28;
                        // Clearing komandpring lets line 403 switch to "footer". When there are no
                        // extra goods, komandpring stays "doptov" instead. Either value skips the
                        // header and panels on a continuation page.
                        this.komandpring = "";
                    }
                }
                else
                {
                    if (this.label37.Text == "Другое" && this.komandpring == "")
                    {
                        num = 30;
                        graphics.DrawString(string.Concat(new string[]
                        {
                            "Товар/Услуга: ",
                            this.textBox4.Text,
                            " цена за шт.: ",
                            this.textBox6.Text,
                            " руб."
                        }), font2, System.Drawing.Brushes.Black, (float)num, (float)num2);
                        num2 += 30;
                    }
                }
                if (this.komandpring == "")
                {
                    this.komandpring = "footer";
                }
                // This is the footer height, estimated the same way as the drawing below: 40 for
                // the last line and barcode plus 16 per optional line. With attached files and
                // delivery it is 72.
                int num5 = 40;
                if (this.listBox1.Items.Count != 0)
                {
                    num5 += 16;
                }
                // Delivery is printed only when textBox1 is non-empty and not "0"; the address
                // itself comes from textBox2.
                if (this.textBox1.Text != "" && this.textBox1.Text != "0")
                {
                    num5 += 16;
                }
                if (this.textBox10.Text != "" && this.textBox10.Text != "0")
                {
                    num5 += 16;
                }
                // If the footer does not fit, it moves whole to a new page. komandpring still
                // points past the earlier sections, so that page holds only the footer.
                if (num2 + num5 > e.MarginBounds.Bottom)
                {
                    graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, System.Drawing.Brushes.Black, 330f, (float)(num2 + 15));
                    this.numberlist++;
                    this.pageprint = 0;
                    e.HasMorePages = true;
                    return;
                }
                num = 30;
                if (this.listBox1.Items.Count != 0)
                {
                    text = "К заказу прикреплено " + this.listBox1.Items.Count.ToString() + " файлов. Для просмотра используйте ПК";
                    graphics.DrawString(text, font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                    num2 += 16;
                }
                if (this.textBox1.Text != "" && this.textBox1.Text != "0")
                {
                    text = "Доставка по адресу: " + this.textBox2.Text;
                    graphics.DrawString(text, font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                    num2 += 16;
                }
                if (this.textBox10.Text != "" && this.textBox10.Text != "0")
                {
                    text = string.Concat(new string[]
                    {
                        "Подъем на: ",
                        this.textBox3.Text,
                        " этаж ",
                        this.textBox11.Text,
                        " единиц"
                    });
                    graphics.DrawString(text, font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                    num2 += 16;
                }
                if (this.label37.Text == "Скинали")
                {
                    // For "Скинали" the repeat count is printed only when it differs from 1. The
                    // other layouts always print the total quantity.
                    if (this.numericUpDown8.Value != 1m)
                    {
                        graphics.DrawString("Количество повторов всего заказа: " + this.numericUpDown8.Value.ToString() + " раз(а)", font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                    }
                }
                else
                {
                    graphics.DrawString("Общее количество: " + this.numericUpDown8.Value.ToString() + " шт.", font, System.Drawing.Brushes.Black, (float)num, (float)num2);
                }
                if (image != null)
                {
                    // The barcode width is scaled by 72/96 and the image is right-aligned 200
                    // short of x = 770. A 400-wide image gives 770 - 300 - 200 = 270.
                    graphics.DrawImage(image, new System.Drawing.Point(770 - image.Width * 72 / 96 - 200, num2));
                }
                num2 += 40;
                graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), new System.Drawing.Point(num, num2), new System.Drawing.Point(785, num2));
                // A page number is printed on the last page only when the job has spanned more
                // than one page.
                if (this.numberlist != 1)
                {
                    graphics.DrawString(this.tmpnom + " лист № " + this.numberlist.ToString(), font, System.Drawing.Brushes.Black, 330f, (float)(num2 + 15));
                }
                // Resetting the state here makes the next print job start again with the header
                // and page 1.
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
            string text = listBox5.Items.Count > 1 ? "Доставка и подъем к заказам " + infoblock_nom : "Доставка и подъем к заказу №" + tmpnom;
            graphics.DrawString(text + "\r\nот " + DateTime.Now.ToString(), font2, Brushes.Black, 30, y);
            y += 50;
            graphics.DrawString("Менеджер: " + label31.Text + " " + label32.Text, font, Brushes.Black, 30, y);
            y += 30;
            if (textBox1.Text != "" && textBox1.Text != "0")
            {
                graphics.DrawString("Доставка по адресу: " + textBox2.Text, font, Brushes.Black, 30, y);
                y += 20;
                graphics.DrawString("Стоимость доставки: " + pravilo(chislo(textBox1.Text)).ToString() + " руб.       Оплачено: " + ((int)tmpprice).ToString() + " руб.", font, Brushes.Black, 30, y);
                y += 30;
            }
            if (textBox10.Text != "" && textBox10.Text != "0")
            {
                graphics.DrawString("Подъем на: " + textBox3.Text + " этаж " + textBox11.Text + " единиц", font, Brushes.Black, 30, y);
                y += 20;
                graphics.DrawString("Стоимость подъема: " + pravilo(podem()).ToString() + " руб.       Оплачено: " + ((int)tmpdublprice).ToString() + " руб.", font, Brushes.Black, 30, y);
                y += 30;
            }
            y += 20;
            graphics.DrawLine(Pens.Black, 200, y, 385, y);
            graphics.DrawString("Подпись клиента:", font2, Brushes.Black, 30, y - 18);
        }
    }
}
