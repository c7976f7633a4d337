/*
 * Edits four line-based record files in putin's data\skinali folder: virez.akv, dirka.akv,
 * dirkazak.akv and material.akv. Each file is shown as a numbered list in listBox6, listBox7,
 * listBox8 and listBox9. Handlers that change a file follow one cycle: read the file, rebuild its
 * text with a line added, removed, replaced or swapped, write it back as UTF-8, then call the
 * matching loader to refill the list and set the selection again. Fields in a record are separated
 * by "|", and the dirka, dirkazak and material records also carry grid rows, with cells joined by
 * "-" or "!" and each row ended by "~". Form13_Load must run first, because every path is built
 * from the putin it copies from the Form1 owner.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form13 : Form
    {
        private void button44_Click(object sender, EventArgs e)
        {
            // Moves the selected virez entry up one place. Index 0 has nothing above it, and -1
            // (no selection) also fails this test, so both leave the file alone.
            if (listBox6.SelectedIndex > 0)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                // qw keeps the original position so the moved entry can be selected again after
                // loadvirez resets the selection to 0.
                int qw = listBox6.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\virez.akv"))
                    {
                        // The list position is used directly as the raw line counter i, so this
                        // relies on list items and file lines sharing the same positions.
                        while ((r = b.ReadLine()) != null)
                        {
                            // Both swapped lines must be known before either slot is written, so
                            // each slot gets a marker now and both markers are replaced after the
                            // loop. With lines A, B, C and C selected (index 2), i=1 stores one=B
                            // and i=2 stores tow=C, so the result is A, C, B.
                            if (i == listBox6.SelectedIndex - 1)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else if (i == listBox6.SelectedIndex)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else
                            {
                                // Every kept line is written back with \r\n, so the rebuilt file
                                // ends with a line break, which lets the add handlers append a
                                // record directly.
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        // The upper marker takes the selected line and the lower marker takes the
                        // line that was above it, which completes the swap.
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\virez.akv", t, Encoding.UTF8);
                        loadvirez();
                    }
                }
                catch { }
                // This sits outside the try, so the selection moves up by one even when the file
                // step threw.
                listBox6.SelectedIndex = qw - 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Deletes the selected virez entry by matching its displayed number against the 1-based
        /// raw line position.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            int intest = listBox6.SelectedIndex;
            int i = 0;
            string r = "";
            string t = "";
            try
            {
                // s is the list number, the text before the first "." in an item, so "3. Name"
                // gives "3". With nothing selected, SelectedItem is null, and the
                // NullReferenceException lands in the empty catch with the file untouched.
                string s = listBox6.SelectedItem.ToString().Substring(0,listBox6.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\virez.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        // The line whose 1-based position equals s is dropped. For s = "3", the
                        // line at i = 2 is skipped and every other line is kept with a \r\n
                        // ending.
                        if ((i + 1).ToString() != s)
                        {
                            t += r + "\r\n";
                        }
                        i++;
                    }
                    b.Close();
                    File.WriteAllText(putin + @"\data\skinali\virez.akv", t, Encoding.UTF8);
                    loadvirez();
                    // Selects the entry above the deleted one. Deleting the first entry gives -1,
                    // which clears the selection.
                    listBox6.SelectedIndex = intest - 1;
                }
            }
            catch { }
            i = 0; r = t = null;
        }

        /// <summary>
        /// Appends a new virez record from textBox8 and numericUpDown6. An empty name is refused
        /// with a message and nothing is written.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            if (textBox8.Text != "")
            {
                StreamReader r = new StreamReader(putin + @"\data\skinali\virez.akv", Encoding.UTF8);
                // The whole file is read and written back with the new record after the existing
                // text. This works because the other writers in this form end every line with a
                // line break.
                string s = r.ReadToEnd();
                r.Close();
                r = null;
                // Any "|" in the name becomes "/" so the name cannot create an extra field. A name
                // "A|B" with value 120 is stored as "A/B|120".
                s += textBox8.Text.Replace("|", "/") + "|" + numericUpDown6.Value + "\r\n";
                File.WriteAllText(putin + @"\data\skinali\virez.akv", s, Encoding.UTF8);
                loadvirez();
                // 100 is the default value this form puts back into the numeric inputs after each
                // add, cancel or save.
                textBox8.Text = "";
                numericUpDown6.Value = 100;
            }
            else
            {
                MessageBox.Show("Название не может быть пустым!");
            }
        }

        /// <summary>
        /// Loads the selected virez record into textBox8 and numericUpDown6 and switches the form
        /// into edit mode.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            int i = 0;
            string r = "";
            try
            {
                string s = listBox6.SelectedItem.ToString().Substring(0, listBox6.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\virez.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        // Matching uses the same number-to-raw-line rule as delete and save, so
                        // the record found here is the one button39 will replace.
                        if ((i + 1).ToString() == s)
                        {
                            // If the line has no second field, or that field is not an integer,
                            // the inner catch swallows the error and edit mode is still entered
                            // with whatever was already filled.
                            try
                            {
                                textBox8.Text = r.Split('|')[0];
                                numericUpDown6.Value = Convert.ToInt32(r.Split('|')[1]);
                            }
                            catch { }
                            // In edit mode, listBox6 and panel5 are disabled so the selection
                            // cannot change before save or cancel. button38 and button39 are shown
                            // and button40 is hidden.
                            listBox6.Enabled = false;
                            panel5.Enabled = false;
                            button38.Visible = true;
                            button39.Visible = true;
                            button40.Visible = false;
                            break;
                        }
                        i++;
                    }
                    b.Close();
                }
            }
            catch { }
            i = 0; r = null;
        }

        /// <summary>
        /// Leaves edit mode by undoing each switch button42 made and clearing the editor. button39
        /// also calls it after saving, passing null arguments that this body never reads.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            listBox6.Enabled = true;
            panel5.Enabled = true;
            button39.Visible = false;
            button38.Visible = false;
            button40.Visible = true;
            textBox8.Text = "";
            numericUpDown6.Value = 100;
        }

        /// <summary>
        /// Saves an edited virez record in place of the line whose position matches the selected
        /// number. Empty names are refused with a message.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            if (textBox8.Text != "")
            {
                // tes holds the edited position so it can be selected again after loadvirez resets
                // the selection to 0.
                int tes = listBox6.SelectedIndex;
                int i = 0;
                string r = "";
                string fin = "";
                try
                {
                    // listBox6 is still disabled from edit mode, so SelectedItem is the record
                    // that button42 loaded.
                    string s = listBox6.SelectedItem.ToString().Substring(0, listBox6.SelectedItem.ToString().IndexOf("."));
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\virez.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if ((i + 1).ToString() != s) { fin += r + "\r\n"; }
                            else
                            {
                                // The replacement line uses the same "name|value" layout and the
                                // same "|"-to-"/" rule as the add handler.
                                fin += textBox8.Text.Replace("|", "/") + "|" + numericUpDown6.Value + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        File.WriteAllText(putin + @"\data\skinali\virez.akv", fin, Encoding.UTF8);
                        // Edit mode ends only after the new line has been built and written,
                        // because button38_Click clears textBox8 and resets numericUpDown6. If the
                        // write throws, the catch shows the message and edit mode stays on.
                        button38_Click(null, null);
                        loadvirez();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                // Selects the edited record again. By now button38_Click has enabled the list once
                // more.
                i = 0; listBox6.SelectedIndex = tes; r = null; fin = null;
            }
            else
            {
                MessageBox.Show("Название не может быть пустым!");
            }
        }

        /// <summary>
        /// Fills listBox7 from dirka.akv the same way loadvirez fills listBox6, but adds " мм."
        /// after the first field.
        /// </summary>
        private void loaddirka()
        {
            int f = 0;
            string r = "";
            try
            {
                using (StreamReader d = new StreamReader(putin + @"\data\skinali\dirka.akv"))
                {
                    // BeginUpdate holds back redrawing until EndUpdate. The catch also calls
                    // EndUpdate, so a read error does not leave the list frozen.
                    listBox7.BeginUpdate();
                    listBox7.Items.Clear();
                    while ((r = d.ReadLine()) != null)
                    {
                        // Blank lines get no number, so an entry's list number matches its raw
                        // line position only while the file has no blank lines.
                        if (r != "" && r != null)
                        {
                            f++;
                            // A stray \r is removed before splitting on "|". For "50|10-20-30~",
                            // mas[0] is "50".
                            string[] mas = r.Replace("\r", "").Split('|');
                            listBox7.Items.AddRange(new object[] { f + ". " + mas[0] + " мм." });
                        }
                    }
                    // Each reload selects index 0, which is why the move, delete and save handlers
                    // set their own selection after calling the loader.
                    if (listBox7.Items.Count != 0)
                        listBox7.SelectedIndex = 0;
                    listBox7.EndUpdate();
                }
            }
            catch { listBox7.EndUpdate(); }
        }

        /// <summary>
        /// Moves the selected dirka entry down one place. The guard rules out no selection and the
        /// last entry, which has nothing below it.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            if (listBox7.SelectedIndex != -1 && listBox7.SelectedIndex != listBox7.Items.Count - 1)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                int qw = listBox7.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirka.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            // Mirror of the move-up swap: the line at SelectedIndex becomes one
                            // and the line after it becomes tow. With A, B, C and A selected, the
                            // result is B, A, C.
                            if (i == listBox7.SelectedIndex + 1)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else if (i == listBox7.SelectedIndex)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else
                            {
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        // Putting tow in the upper slot and one in the lower slot moves the
                        // selected record one line down.
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\dirka.akv", t, Encoding.UTF8);
                        loaddirka();
                    }
                }
                catch { }
                // Follows the moved entry to its new position. This runs whether or not the file
                // step succeeded.
                listBox7.SelectedIndex = qw + 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Moves the selected dirka entry up, using the same marker swap as button44 on dirka.akv
        /// and listBox7.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
            if (listBox7.SelectedIndex > 0)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                int qw = listBox7.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirka.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if (i == listBox7.SelectedIndex - 1)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else if (i == listBox7.SelectedIndex)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else
                            {
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\dirka.akv", t, Encoding.UTF8);
                        loaddirka();
                    }
                }
                catch { }
                listBox7.SelectedIndex = qw - 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Deletes the selected dirka entry using the same number-to-line rule as button41.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            int intest = listBox7.SelectedIndex;
            int i = 0;
            string r = "";
            string t = "";
            try
            {
                string s = listBox7.SelectedItem.ToString().Substring(0, listBox7.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirka.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        if ((i + 1).ToString() != s)
                        {
                            t += r + "\r\n";
                        }
                        i++;
                    }
                    b.Close();
                    File.WriteAllText(putin + @"\data\skinali\dirka.akv", t, Encoding.UTF8);
                    loaddirka();
                    listBox7.SelectedIndex = intest - 1;
                }
            }
            catch { }
            i = 0; r = t = null;
        }

        /// <summary>
        /// Adds a grid row holding numericUpDown8, 9 and 10. gg, the row count before Add, is the
        /// row index the three values are written to. Any exception here is swallowed.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            try
            {
                int gg = dataGridView1.Rows.Count;
                dataGridView1.Rows.Add();
                dataGridView1.Rows[gg].Cells[0].Value = numericUpDown8.Value;
                dataGridView1.Rows[gg].Cells[1].Value = numericUpDown9.Value;
                dataGridView1.Rows[gg].Cells[2].Value = numericUpDown10.Value;
            }
            catch { }
        }

        /// <summary>
        /// Removes the row that holds the current cell. Nothing happens when there is no current
        /// row.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
        }

        /// <summary>
        /// Appends a dirka record: numericUpDown7's value, then "|", then each grid row as three
        /// cells joined by "-" and closed by "~". A value of 5 with rows 10,20,30 and 40,50,60
        /// gives "5|10-20-30~40-50-60~".
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            // At least one grid row is required. Otherwise a message is shown and the file is not
            // touched.
            if (dataGridView1.Rows.Count != 0)
            {
                StreamReader r = new StreamReader(putin + @"\data\skinali\dirka.akv", Encoding.UTF8);
                string s = r.ReadToEnd();
                r.Close();
                r = null;
                s += numericUpDown7.Value + "|";
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    s += dataGridView1.Rows[i].Cells[0].Value + "-" + dataGridView1.Rows[i].Cells[1].Value + "-" + dataGridView1.Rows[i].Cells[2].Value + "~";
                }
                s += "\r\n";
                File.WriteAllText(putin + @"\data\skinali\dirka.akv", s, Encoding.UTF8);
                loaddirka();
                // Resets all four numeric inputs to 100 and empties the grid, ready for the next
                // record.
                numericUpDown7.Value = 100;
                numericUpDown8.Value = 100;
                numericUpDown9.Value = 100;
                dataGridView1.Rows.Clear();
                numericUpDown10.Value = 100;
            }
            else
            {
                MessageBox.Show("Ценообразование не может быть пустым!");
            }
        }

        /// <summary>
        /// Loads the selected dirka record into numericUpDown7 and dataGridView1, then enters edit
        /// mode.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            int i = 0;
            string r = "";
            try
            {
                string s = listBox7.SelectedItem.ToString().Substring(0, listBox7.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirka.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        if ((i + 1).ToString() == s)
                        {
                            try
                            {
                                // The first field must parse as an integer. If it does not, the
                                // grid fill is skipped but edit mode is still entered.
                                numericUpDown7.Value = Convert.ToInt32(r.Split('|')[0]);
                                dataGridView1.Rows.Clear();
                                // Splitting the second field on "~" leaves an empty last piece
                                // because of the trailing "~", and the check below skips it. For
                                // example, "10-20-30~" gives "10-20-30" and "".
                                string[] mas = r.Split('|')[1].Split('~');
                                foreach (string w in mas)
                                {
                                    if (w != "")
                                    {
                                        // Each piece supplies the three cell values in order, as
                                        // strings. A piece with fewer than three parts throws, and
                                        // the inner catch stops the fill at that row.
                                        string[] ww = w.Split('-');
                                        int asd = dataGridView1.Rows.Count;
                                        dataGridView1.Rows.Add();
                                        for (int e1 = 0; e1 < 3; e1++)
                                            dataGridView1.Rows[asd].Cells[e1].Value = ww[e1];
                                    }
                                }
                            }
                            catch { }
                            // Edit mode for dirka: listBox7 and panel6 are disabled, button45 and
                            // button46 are shown, and button47 is hidden.
                            listBox7.Enabled = false;
                            panel6.Enabled = false;
                            button45.Visible = true;
                            button46.Visible = true;
                            button47.Visible = false;
                            break;
                        }
                        i++;
                    }
                    b.Close();
                }
            }
            catch { }
            i = 0; r = null;
        }

        /// <summary>
        /// Cancels dirka edit mode and resets numericUpDown7 to 10 and the grid. button46 calls it
        /// after a successful write.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            listBox7.Enabled = true;
            panel6.Enabled = true;
            button45.Visible = false;
            button46.Visible = false;
            button47.Visible = true;
            numericUpDown7.Value = 100;
            numericUpDown8.Value = 100;
            numericUpDown9.Value = 100;
            numericUpDown10.Value = 100;
            dataGridView1.Rows.Clear();
        }

        /// <summary>
        /// Replaces the selected dirka line with a record rebuilt from numericUpDown7 and the grid,
        /// in the same layout as button47. An empty grid is refused with a message.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count != 0)
            {
                int tes = listBox7.SelectedIndex;
                int i = 0;
                string r = "";
                string fin = "";
                try
                {
                    string s = listBox7.SelectedItem.ToString().Substring(0, listBox7.SelectedItem.ToString().IndexOf("."));
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirka.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if ((i + 1).ToString() != s) { fin += r + "\r\n"; }
                            else
                            {
                                // Grid cells may hold strings loaded by button49 or decimals added
                                // by button53. Both turn into the same text when concatenated.
                                fin += numericUpDown7.Value + "|";
                                for (int ii = 0; ii < dataGridView1.Rows.Count; ii++)
                                {
                                    fin += dataGridView1.Rows[ii].Cells[0].Value + "-" + dataGridView1.Rows[ii].Cells[1].Value + "-" + dataGridView1.Rows[ii].Cells[2].Value + "~";
                                }
                                fin += "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        File.WriteAllText(putin + @"\data\skinali\dirka.akv", fin, Encoding.UTF8);
                        // Called after the write so the grid has already been saved before this
                        // handler clears it.
                        button45_Click(null, null);
                        loaddirka();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                i = 0; listBox7.SelectedIndex = tes; r = null; fin = null;
            }
            else
            {
                MessageBox.Show("Ценообразование не может быть пустым!");
            }
        }

        /// <summary>
        /// Same loader as loaddirka, reading dirkazak.akv into listBox8 with " мм." after the first
        /// field.
        /// </summary>
        private void loadzakdirka()
        {
            int f = 0;
            string r = "";
            try
            {
                using (StreamReader d = new StreamReader(putin + @"\data\skinali\dirkazak.akv"))
                {
                    listBox8.BeginUpdate();
                    listBox8.Items.Clear();
                    while ((r = d.ReadLine()) != null)
                    {
                        if (r != "" && r != null)
                        {
                            f++;
                            string[] mas = r.Replace("\r", "").Split('|');
                            listBox8.Items.AddRange(new object[] { f + ". " + mas[0] + " мм." });
                        }
                    }
                    if (listBox8.Items.Count != 0)
                        listBox8.SelectedIndex = 0;
                    listBox8.EndUpdate();
                }
            }
            catch { listBox8.EndUpdate(); }
        }

        /// <summary>
        /// Moves the selected dirkazak entry down, using the same marker swap as button50.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            if (listBox8.SelectedIndex != -1 && listBox8.SelectedIndex != listBox8.Items.Count - 1)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                int qw = listBox8.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirkazak.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            // Only one branch can match a given i, so testing SelectedIndex + 1
                            // before SelectedIndex does not change the result.
                            if (i == listBox8.SelectedIndex + 1)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else if (i == listBox8.SelectedIndex)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else
                            {
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\dirkazak.akv", t, Encoding.UTF8);
                        loadzakdirka();
                    }
                }
                catch { }
                listBox8.SelectedIndex = qw + 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Moves the selected dirkazak entry up, using the same marker swap as button44.
        /// </summary>
        private void button62_Click(object sender, EventArgs e)
        {
            if (listBox8.SelectedIndex > 0)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                int qw = listBox8.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirkazak.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if (i == listBox8.SelectedIndex - 1)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else if (i == listBox8.SelectedIndex)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else
                            {
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\dirkazak.akv", t, Encoding.UTF8);
                        loadzakdirka();
                    }
                }
                catch { }
                listBox8.SelectedIndex = qw - 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Deletes the selected dirkazak entry. The selection then goes to the entry above, or to
        /// -1 after deleting the first entry.
        /// </summary>
        private void button59_Click(object sender, EventArgs e)
        {
            int intest = listBox8.SelectedIndex;
            int i = 0;
            string r = "";
            string t = "";
            try
            {
                string s = listBox8.SelectedItem.ToString().Substring(0, listBox8.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirkazak.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        if ((i + 1).ToString() != s)
                        {
                            t += r + "\r\n";
                        }
                        i++;
                    }
                    b.Close();
                    File.WriteAllText(putin + @"\data\skinali\dirkazak.akv", t, Encoding.UTF8);
                    loadzakdirka();
                    listBox8.SelectedIndex = intest - 1;
                }
            }
            catch { }
            i = 0; r = t = null;
        }

        /// <summary>
        /// Adds a dataGridView2 row, with cells filled in reverse control order: cell 0 from
        /// numericUpDown13, cell 1 from 12, cell 2 from 11.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            try
            {
                int gg = dataGridView2.Rows.Count;
                dataGridView2.Rows.Add();
                dataGridView2.Rows[gg].Cells[0].Value = numericUpDown13.Value;
                dataGridView2.Rows[gg].Cells[1].Value = numericUpDown12.Value;
                dataGridView2.Rows[gg].Cells[2].Value = numericUpDown11.Value;
            }
            catch { }
        }

        /// <summary>
        /// Removes the current dataGridView2 row, if there is one.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            if (dataGridView2.CurrentRow == null) return;
            dataGridView2.Rows.RemoveAt(dataGridView2.CurrentRow.Index);
        }

        /// <summary>
        /// Appends a dirkazak record: numericUpDown14, then "|", then the grid rows as "a-b-c~",
        /// the same layout as dirka records.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count != 0)
            {
                StreamReader r = new StreamReader(putin + @"\data\skinali\dirkazak.akv", Encoding.UTF8);
                string s = r.ReadToEnd();
                r.Close();
                r = null;
                s += numericUpDown14.Value + "|";
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    s += dataGridView2.Rows[i].Cells[0].Value + "-" + dataGridView2.Rows[i].Cells[1].Value + "-" + dataGridView2.Rows[i].Cells[2].Value + "~";
                }
                s += "\r\n";
                File.WriteAllText(putin + @"\data\skinali\dirkazak.akv", s, Encoding.UTF8);
                loadzakdirka();
                numericUpDown11.Value = 100;
                numericUpDown12.Value = 100;
                numericUpDown13.Value = 100;
                dataGridView2.Rows.Clear();
                numericUpDown14.Value = 100;
            }
            else
            {
                MessageBox.Show("Ценообразование не может быть пустым!");
            }
        }

        /// <summary>
        /// Loads the selected dirkazak record into numericUpDown14 and dataGridView2, then enters
        /// edit mode with listBox8 and panel7 locked.
        /// </summary>
        private void button60_Click(object sender, EventArgs e)
        {
            int i = 0;
            string r = "";
            try
            {
                string s = listBox8.SelectedItem.ToString().Substring(0, listBox8.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirkazak.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        if ((i + 1).ToString() == s)
                        {
                            try
                            {
                                numericUpDown14.Value = Convert.ToInt32(r.Split('|')[0]);
                                dataGridView2.Rows.Clear();
                                string[] mas = r.Split('|')[1].Split('~');
                                foreach (string w in mas)
                                {
                                    if (w != "")
                                    {
                                        string[] ww = w.Split('-');
                                        int asd = dataGridView2.Rows.Count;
                                        dataGridView2.Rows.Add();
                                        for (int e1 = 0; e1 < 3; e1++)
                                            dataGridView2.Rows[asd].Cells[e1].Value = ww[e1];
                                    }
                                }
                            }
                            catch { }
                            listBox8.Enabled = false;
                            panel7.Enabled = false;
                            button56.Visible = true;
                            button57.Visible = true;
                            button58.Visible = false;
                            break;
                        }
                        i++;
                    }
                    b.Close();
                }
            }
            catch { }
            i = 0; r = null;
        }

        /// <summary>
        /// Leaves dirkazak edit mode and resets its inputs to 100. button57 calls it after writing.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            listBox8.Enabled = true;
            panel7.Enabled = true;
            button56.Visible = false;
            button57.Visible = false;
            button58.Visible = true;
            numericUpDown11.Value = 100;
            numericUpDown12.Value = 100;
            numericUpDown13.Value = 100;
            numericUpDown14.Value = 100;
            dataGridView2.Rows.Clear();
        }

        /// <summary>
        /// Saves the edited dirkazak record in place, following the same steps as button46 but with
        /// dataGridView2 and numericUpDown14.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count != 0)
            {
                int tes = listBox8.SelectedIndex;
                int i = 0;
                string r = "";
                string fin = "";
                try
                {
                    string s = listBox8.SelectedItem.ToString().Substring(0, listBox8.SelectedItem.ToString().IndexOf("."));
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\dirkazak.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if ((i + 1).ToString() != s) { fin += r + "\r\n"; }
                            else
                            {
                                fin += numericUpDown14.Value + "|";
                                for (int ii = 0; ii < dataGridView2.Rows.Count; ii++)
                                {
                                    fin += dataGridView2.Rows[ii].Cells[0].Value + "-" + dataGridView2.Rows[ii].Cells[1].Value + "-" + dataGridView2.Rows[ii].Cells[2].Value + "~";
                                }
                                fin += "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        File.WriteAllText(putin + @"\data\skinali\dirkazak.akv", fin, Encoding.UTF8);
                        // Edit mode ends only after the rebuilt text has been written, because
                        // this call empties dataGridView2.
                        button56_Click(null, null);
                        loadzakdirka();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                i = 0; listBox8.SelectedIndex = tes; r = null; fin = null;
            }
            else
            {
                MessageBox.Show("Ценообразование не может быть пустым!");
            }
        }

        /// <summary>
        /// Fills listBox9 from material.akv, showing the first field (the name stored from
        /// textBox9) numbered from 1, with no unit suffix.
        /// </summary>
        private void loadmater()
        {
            int f = 0;
            string r = "";
            try
            {
                using (StreamReader d = new StreamReader(putin + @"\data\skinali\material.akv"))
                {
                    listBox9.BeginUpdate();
                    listBox9.Items.Clear();
                    while ((r = d.ReadLine()) != null)
                    {
                        if (r != "" && r != null)
                        {
                            f++;
                            string[] mas = r.Replace("\r", "").Split('|');
                            listBox9.Items.AddRange(new object[] { f + ". " + mas[0] });
                        }
                    }
                    if (listBox9.Items.Count != 0)
                        listBox9.SelectedIndex = 0;
                    listBox9.EndUpdate();
                }
            }
            catch { listBox9.EndUpdate(); }
        }

        /// <summary>
        /// Moves the selected material entry down, using the same marker swap as button50.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            if (listBox9.SelectedIndex != -1 && listBox9.SelectedIndex != listBox9.Items.Count - 1)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                int qw = listBox9.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\material.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if (i == listBox9.SelectedIndex + 1)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else if (i == listBox9.SelectedIndex)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else
                            {
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\material.akv", t, Encoding.UTF8);
                        loadmater();
                    }
                }
                catch { }
                listBox9.SelectedIndex = qw + 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Moves the selected material entry up, using the same marker swap as button44.
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {
            if (listBox9.SelectedIndex > 0)
            {
                int i = 0;
                string r = "";
                string t = "";
                string one = "";
                string tow = "";
                int qw = listBox9.SelectedIndex;
                try
                {
                    using (StreamReader b = new StreamReader(putin + @"\data\skinali\material.akv"))
                    {
                        while ((r = b.ReadLine()) != null)
                        {
                            if (i == listBox9.SelectedIndex - 1)
                            {
                                one = r;
                                t += "ВвЕрХ\r\n";
                            }
                            else if (i == listBox9.SelectedIndex)
                            {
                                tow = r;
                                t += "ВнИз\r\n";
                            }
                            else
                            {
                                t += r + "\r\n";
                            }
                            i++;
                        }
                        b.Close();
                        t = t.Replace("ВвЕрХ", tow).Replace("ВнИз", one);
                        File.WriteAllText(putin + @"\data\skinali\material.akv", t, Encoding.UTF8);
                        loadmater();
                    }
                }
                catch { }
                listBox9.SelectedIndex = qw - 1;
                i = 0; r = t = one = tow = null; qw = 0;
            }
        }

        /// <summary>
        /// Deletes the selected material entry by its displayed number, then selects the entry
        /// above it.
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            int intest = listBox9.SelectedIndex;
            int i = 0;
            string r = "";
            string t = "";
            try
            {
                string s = listBox9.SelectedItem.ToString().Substring(0, listBox9.SelectedItem.ToString().IndexOf("."));
                using (StreamReader b = new StreamReader(putin + @"\data\skinali\material.akv"))
                {
                    while ((r = b.ReadLine()) != null)
                    {
                        if ((i + 1).ToString() != s)
                        {
                            t += r + "\r\n";
                        }
                        i++;
                    }
                    b.Close();
                    File.WriteAllText(putin + @"\data\skinali\material.akv", t, Encoding.UTF8);
                    loadmater();
                    listBox9.SelectedIndex = intest - 1;
                }
            }
            catch { }
            i = 0; r = t = null;
        }

        /// <summary>
        /// Adds a five-cell row to dataGridView3 from numericUpDown17, 16, 15, 18 and 19, in that
        /// cell order.
        /// </summary>
        private void button63_Click(object sender, EventArgs e)
        {
            try
            {
                int gg = dataGridView3.Rows.Count;
                dataGridView3.Rows.Add();
                dataGridView3.Rows[gg].Cells[0].Value = numericUpDown17.Value;
                dataGridView3.Rows[gg].Cells[1].Value = numericUpDown16.Value;
                dataGridView3.Rows[gg].Cells[2].Value = numericUpDown15.Value;
                dataGridView3.Rows[gg].Cells[3].Value = numericUpDown18.Value;
                dataGridView3.Rows[gg].Cells[4].Value = numericUpDown19.Value;
            }
            catch { }
        }

        /// <summary>
        /// Removes the current dataGridView3 row, if there is one.
        /// </summary>
        private void button64_Click(object sender, EventArgs e)
        {
            if (dataGridView3.CurrentRow == null) return;
            dataGridView3.Rows.RemoveAt(dataGridView3.CurrentRow.Index);
        }

        /// <summary>
        /// Appends a material record: textBox9's name with "|" turned into "/", then "|", then each
        /// grid row as five cells joined by "!" and ended by "~". For example, "Name|1!2!3!4!5~".
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            // Only the grid is checked here, so an empty name is written as an empty first field.
            if (dataGridView3.Rows.Count != 0)
            {
                StreamReader r = new StreamReader(putin + @"\data\skinali\material.akv", Encoding.UTF8);
                string s = r.ReadToEnd();
                r.Close();
                r = null;
                s += textBox9.Text.Replace("|", "/") + "|";
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    s += dataGridView3.Rows[i].Cells[0].Value + "!" + dataGridView3.Rows[i].Cells[1].Value + 
                        "!" + dataGridView3.Rows[i].Cells[2].Value + "!" + dataGridView3.Rows[i].Cells[3].Value + 
                        "!" + dataGridView3.Rows[i].Cells[4].Value + "~";
                }
                s += "\r\n";
                File.WriteAllText(putin + @"\data\skinali\material.akv", s, Encoding.UTF8);
                loadmater();
                // Resets the five numeric inputs to 100 and empties the grid. textBox9 keeps its
                // text.
                numericUpDown17.Value = 100;
                numericUpDown16.Value = 100;
                numericUpDown15.Value = 100;
                numericUpDown19.Value = 100;
                dataGridView3.Rows.Clear();
                numericUpDown18.Value = 100;
            }
            else
            {
                MessageBox.Show("Ценообразование не может быть пустым!");
            }
        }

        /// <summary>
        /// Only builds the controls. File paths are unknown until Form13_Load reads putin.
        /// </summary>
        public Form13()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form must be shown with a Form1 as its Owner, otherwise the cast fails. putin is
        /// copied before the four loaders run, because each loader builds its path from it.
        /// </summary>
        private void Form13_Load(object sender, EventArgs e)
        {
            putin = ((Form1)Owner).putin;
            loadvirez();
            loaddirka();
            loadzakdirka();
            loadmater();
        }

        /// <summary>
        /// Fills listBox6 from virez.akv, numbering only the non-empty lines from 1. Each item
        /// shows the cut-out name, the part before the first "|".
        /// </summary>
        private void loadvirez()
        {
            int f = 0;
            string r = "";
            try
            {
                using (StreamReader d = new StreamReader(putin + @"\data\skinali\virez.akv"))
                {
                    listBox6.BeginUpdate();
                    listBox6.Items.Clear();
                    while ((r = d.ReadLine()) != null)
                    {
                        // r is never null inside the loop, so only the empty-string test filters
                        // anything. That test is why list numbers count non-empty lines only.
                        if (r != "" && r != null)
                        {
                            f++;
                            string[] mas = r.Replace("\r", "").Split('|');
                            listBox6.Items.AddRange(new object[] { f + ". " + mas[0] });
                        }
                    }
                    // Selecting index 0 here is overwritten by callers that want a different entry
                    // selected after a reload.
                    if (listBox6.Items.Count != 0)
                        listBox6.SelectedIndex = 0;
                    listBox6.EndUpdate();
                }
            }
            catch { listBox6.EndUpdate(); }
        }

        /// <summary>
        /// Moves the selected cut-out entry one place down, as button50 does for the holes.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            int qw = listBox6.SelectedIndex;
            // Returns without touching the file or the selection when nothing is selected or the
            // last entry is selected.
            if (qw == -1 || qw == listBox6.Items.Count - 1) return;
            try
            {
                // ReadAllLines keeps blank lines, so qw indexes raw lines just as the marker swaps
                // in the other move handlers do.
                List<string> lines = new List<string>(File.ReadAllLines(putin + @"\data\skinali\virez.akv", Encoding.UTF8));
                string one = lines[qw];
                lines[qw] = lines[qw + 1];
                lines[qw + 1] = one;
                // WriteAllLines ends each line with a line break, so the add handler can still
                // append to the file directly.
                File.WriteAllLines(putin + @"\data\skinali\virez.akv", lines, Encoding.UTF8);
                loadvirez();
            }
            catch { }
            // Set after loadvirez has reset the selection to 0, so the moved entry stays selected.
            // It also runs when the catch was hit.
            listBox6.SelectedIndex = qw + 1;
        }
    }
}
