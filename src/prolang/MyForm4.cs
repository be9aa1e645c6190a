/*
 * Shows a borderless, maximised window whose list of text lines is paged and ticker-scrolled. One
 * timer copies the selected line into the bottom text box, strips its first character every 200 ms
 * and moves to the next line after a 1.2 s hold; the mouse entering the list stops that and lets
 * the pointer select lines instead. Coordination goes through the shared
 * Module1.SSN_BUTTONFORM_STATUS value: the ticker runs only while it is 1, two buttons write 7 or
 * 9 into it, and a polling timer closes the form on -1 or, on 11, re-enables the combo box and
 * moves a pending entry to its top. Arrow keys leave a direction in Module1.SSN_BUTTON_DIRECTION
 * that a third timer turns into one column page per tick. Comb_TexAdd rebuilds the combo box from
 * a semicolon-separated path list and returns that list with the current path put in front when it
 * was missing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace prolang {
    public partial class MyForm4 : Form {

        /// <summary>
        /// Together with LIST_NEWCOLOR_ENDLINE, decides which rows listBox1_DrawItem paints in the
        /// dim translucent colour.
        /// </summary>
        bool LIST_STACK_FLAG = false;
        Int32 LIST_NEWCOLOR_ENDLINE = 0;
        string folder_pass2;
        private Button button2;
        /// <summary>
        /// Polls the shared status while enabled; no Interval is set for it, so it ticks at the
        /// Windows Forms default of 100 ms.
        /// </summary>
        private Timer timer41;
        /// <summary>
        /// Drives the ticker in textBox1: 1200 ms hold on a freshly shown line, 200 ms per removed
        /// character.
        /// </summary>
        private System.Windows.Forms.Timer timer42;
        /// <summary>
        /// Every 500 ms turns a pending arrow-key direction into one page of listBox1.
        /// </summary>
        private System.Windows.Forms.Timer timer43;
        private Button button3;
        public bool NOW_RUN;
        private Button button4;
        private TextBox textBox1;
        /// <summary>
        /// Combo index waiting to be moved to the top when timer41 sees status 11; -1 means nothing
        /// is pending.
        /// </summary>
        public int cB1_SelectedIndex;
        private ListBox listBox1;
        private Button button1;
        private ComboBox comboBox1;

        public MyForm4() {
            // Status 0 is none of 1, -1 or 11, so no timer handler acts until Load sets it to 1.
            Module1.SSN_BUTTONFORM_STATUS = 0;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows per list column in multi-column mode, computed by List_MultiColumn_Set; timer43
        /// pages by this many items.
        /// </summary>
        public int column_size;

        /// <summary>
        /// Item count the ticker wraps at: when the next index would reach it, the selection goes
        /// back to item 0.
        /// </summary>
        public int LB1_ItemCounts;
        

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            listBox1 = new System.Windows.Forms.ListBox();
            button1 = new System.Windows.Forms.Button();
            comboBox1 = new System.Windows.Forms.ComboBox();
            button2 = new System.Windows.Forms.Button();
            timer41 = new System.Windows.Forms.Timer(components);
            timer42 = new System.Windows.Forms.Timer(components);
            timer43 = new System.Windows.Forms.Timer(components);
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // listBox1
            // 
            listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBox1.BorderStyle = BorderStyle.None;
            listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            listBox1.Font = new Font("ＭＳ ゴシック", 48F, FontStyle.Regular, GraphicsUnit.Point, 128);
            listBox1.ForeColor = SystemColors.InfoText;
            listBox1.FormattingEnabled = true;
            listBox1.ImeMode = ImeMode.NoControl;
            listBox1.ItemHeight = 50;
            listBox1.Location = new Point(8, 57);
            listBox1.Name = "listBox1";
            listBox1.ScrollAlwaysVisible = true;
            listBox1.Size = new Size(530, 350);
            listBox1.TabIndex = 0;
            listBox1.DrawItem += new DrawItemEventHandler(listBox1_DrawItem);
            listBox1.MeasureItem += new MeasureItemEventHandler(listBox1_MeasureItem);
            listBox1.MouseEnter += new EventHandler(listBox1_MouseEnter);
            listBox1.MouseLeave += new EventHandler(listBox1_MouseLeave);
            listBox1.MouseHover += new EventHandler(listBox1_MouseHover);
            listBox1.MouseMove += new MouseEventHandler(listBox1_MouseMove);
            listBox1.MouseUp += new MouseEventHandler(listBox1_MouseUp);
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button1.Font = new Font("MS UI Gothic", 16F, FontStyle.Bold);
            button1.Location = new Point(400, 9);
            button1.Name = "button1";
            button1.Size = new Size(56, 43);
            button1.TabIndex = 1;
            button1.Text = "Ｅ";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // comboBox1
            // 
            comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBox1.Font = new Font("MS UI Gothic", 24F, FontStyle.Bold, GraphicsUnit.Point, 128);
            comboBox1.ForeColor = Color.FromArgb(39, 38, 114);
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(8, 9);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(262, 41);
            comboBox1.TabIndex = 2;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            button2.ForeColor = Color.DarkRed;
            button2.ImageAlign = ContentAlignment.MiddleRight;
            button2.Location = new Point(462, 9);
            button2.Name = "button2";
            button2.Size = new Size(56, 43);
            button2.TabIndex = 3;
            button2.Text = "■";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // timer41
            // 
            this.timer41.Tick += new EventHandler(this.timer41_Tick);
            // 
            // timer42
            // 
            timer42.Interval = 1000;
            timer42.Tick += new EventHandler(timer42_Tick);
            // 
            // timer43
            // 
            timer43.Interval = 500;
            timer43.Tick += new EventHandler(timer43_Tick);
            // 
            // button3
            // 
            button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button3.Font = new Font("MS UI Gothic", 16F, FontStyle.Bold, GraphicsUnit.Point, 128);
            button3.Location = new Point(338, 9);
            button3.Name = "button3";
            button3.Size = new Size(56, 43);
            button3.TabIndex = 10;
            button3.Text = "CC";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            // 
            // button4
            // 
            button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button4.Font = new Font("MS UI Gothic", 16F, FontStyle.Bold);
            button4.Location = new Point(276, 9);
            button4.Name = "button4";
            button4.Size = new Size(56, 43);
            button4.TabIndex = 12;
            button4.Text = "HM";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(button4_Click);
            // 
            // textBox1
            // 
            textBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox1.BackColor = SystemColors.Control;
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Font = new Font("MS UI Gothic", 32F);
            textBox1.ForeColor = Color.DarkGray;
            textBox1.Location = new Point(8, 431);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(530, 82);
            textBox1.TabIndex = 13;
            // 
            // MyForm4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(546, 515);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "MyForm4";
            Text = "HUMANOTE";
            WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(MyForm4_FormClosing);
            this.Load += new EventHandler(MyForm4_Load);
            this.KeyDown += new KeyEventHandler(MyForm4_KeyDown);
            ResumeLayout(false);
            PerformLayout();

        }

        #region ---- 自定义 ----

        /// <summary>
        /// Stop then Start restarts both intervals from now and enables both timers, so a ticker
        /// stopped by the mouse runs again after a page turn.
        /// </summary>
        private void timer_Reset() {
            this.timer41.Stop();
            this.timer42.Stop();
            this.timer41.Start();
            this.timer42.Start();
        }
        /// <summary>
        /// Keeps the last size characters so a long path shows its file-name end; a string no
        /// longer than size comes back whole (Length equal to size gives Substring(0)).
        /// </summary>
        private String clip2right(string str, Int32 size) {
            if (str.Length < size) {
                return str;
            } else {
                return str.Substring(str.Length - size);
            }
        }

        /// <summary>
        /// Each non-empty entry is cut with clip2right to the combo width divided by the font size
        /// (262 / 24 = 10 characters at the designer size), but matching uses the uncut text.
        /// Example: now "c.jpl" with text0 "a.jpl;b.jpl" finds no match, so "c.jpl" goes in
        /// unclipped at index 0, is selected, and "c.jpl;a.jpl;b.jpl" is returned; had now been
        /// "b.jpl", text0 would come back unchanged with index 1 selected.
        /// </summary>
        public String Comb_TexAdd(string now, String text0) {
            // 确认重复 并返回新的 字符列
            Module1.SSN_BUTTONFORM_STATUS = 0;

            Int32 i;
            string[] text2 = null;
            bool fl_nowfound = false;
            Int16 i_has_now = 0;
            comboBox1.Items.Clear();

            // An empty now counts as found and puts the default.jpl path from the startup folder
            // first; only non-empty entries are compared, so i_has_now stays 0 and that entry is
            // selected.
            if (now == "") {
                fl_nowfound = true;
                comboBox1.Items.Add(System.Windows.Forms.Application.StartupPath + "\\default.jpl");
            } else {
                fl_nowfound = false;
            }

            if (text0 != "") {
                text2 = text0.Split(';');
                for (i = 0; i < text2.Length; i++) {
                    if (text2[i] != "") {
                        Int32 li = comboBox1.Width / (Int32)comboBox1.Font.Size;
                        comboBox1.Items.Add(clip2right(text2[i], li));
                        if (text2[i] == now) {
                            // The index of the entry just added to the drop-down.
                            i_has_now = (Int16)(comboBox1.Items.Count - 1);
                            fl_nowfound = true;
                        }
                    }
                }
            }

            if (!fl_nowfound) {

                comboBox1.Items.Insert(0, now);
                comboBox1.SelectedIndex = 0;
                Module1.SSN_BUTTONFORM_STATUS = 1;
                return now + ";" + text0;
            } else {

                comboBox1.SelectedIndex = i_has_now;
                Module1.SSN_BUTTONFORM_STATUS = 1;
                return text0;
            }

        }

        /// <summary>
        /// timer41 then closes the form on -1, handles 11 and keeps polling for any other value.
        /// </summary>
        public void Timer41_Start(int b_newstatus) {
            Module1.SSN_BUTTONFORM_STATUS = b_newstatus;
            timer41.Enabled = true;
            return;
        }
        #endregion

        #region --- 界面制御部 ---

        /// <summary>
        /// Runs once, as the loop always breaks. A 350-pixel list gives (350 - 4) / 85 = 4, minus
        /// one, so column_size 3. With more items than that, full-width-space rows pad the count to
        /// a multiple of column_size (7 items gain 2 to make 9), so every column is full and
        /// timer43's page arithmetic lands on column starts.
        /// </summary>
        private void List_MultiColumn_Set() {
            for (; ;) {
                column_size = (listBox1.Height - 4) / 85 - 1;
                if (listBox1.Items.Count > column_size) {
                    Int32 i, j, k, m;
                    m = column_size;
                    k = listBox1.Items.Count % m;
                    if (k != 0) {
                        j = m - k;
                        if (j > 0) {
                            for (i = j; i != 0; i += -1) {
                                listBox1.Items.Add("\u3000\u3000\u3000\u3000");
                            }
                        }
                    }
                    // Columns wanted is count / column_size + 1, capped at 2 so at most two
                    // columns share the width: 9 items give 4, capped to 2, so 530 / 2 = 265
                    // pixels; anything under 256 is raised to 256.
                    i = listBox1.Items.Count / column_size + 1;
                    const int 表示界面限制 = 2;
                    if (i > 表示界面限制) {
                        i = 表示界面限制;
                    }
                    listBox1.ColumnWidth = listBox1.Width / i;

                    if (listBox1.ColumnWidth < 256) {
                        listBox1.ColumnWidth = 256; // 列の幅
                    }
                    listBox1.MultiColumn = true;
                } else {
                    listBox1.MultiColumn = false;
                }
                break; // こっから抜ける
            }

        }
        #endregion

        #region ---- 界面 イベント转送 ----

        private void button1_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void MyForm4_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on, so these keys reach the form even when a child control has focus;
            // the arrow keys only record a direction that timer43 applies on its next tick.
            if (e.KeyCode == Keys.Pause || (e.KeyCode == Keys.C & (e.Modifiers & Keys.Control) != 0)) {
                cForm4Pauseing();
            } else if (e.KeyCode == Keys.Left) {
                Module1.SSN_BUTTON_DIRECTION = -1;
            } else if (e.KeyCode == Keys.Right) {
                Module1.SSN_BUTTON_DIRECTION = 1;
            }
        }

        private void button2_Click(object sender, EventArgs e) {
            // Pause键, 中断输入键
            cForm4Pauseing();
        }

        /// <summary>
        /// Uses a single variable-height column with a horizontal scrollbar, sized per item by
        /// listBox1_MeasureItem, when F_LISTBOX1_STATUS is 1, otherwise fixed 85-pixel rows laid
        /// out in columns. It then starts the ticker on item 0 with a 1200 ms hold; selecting item
        /// 0 needs at least one item, and any exception here is only shown in a message box.
        /// </summary>
        private void MyForm4_Load(object sender, EventArgs e) {
            try {
                listBox1.Font = new Font("MS UI Gothic", Module1.F_SIZE);
                textBox1.Font = new Font("MS UI Gothic", 32F);

                Debug.WriteLine(listBox1.Height);
                if (Module1.F_LISTBOX1_STATUS == 1) {
                    listBox1.MultiColumn = false;
                    listBox1.DrawMode = DrawMode.OwnerDrawVariable;
                    listBox1.HorizontalScrollbar = true;
                } else {
                    listBox1.DrawMode = DrawMode.OwnerDrawFixed;
                    listBox1.HorizontalScrollbar = false;
                    // Must be set before List_MultiColumn_Set, whose rows-per-column figure
                    // divides by 85.
                    listBox1.ItemHeight = 85;
                    List_MultiColumn_Set();
                }
                Debug.WriteLine(listBox1.Height);
                listBox1.Refresh();
                listBox1.ScrollAlwaysVisible = true;
                timer43.Enabled = true;
                LIST_INDEX = -1;
                NOW_RUN = true;

                comboBox1.Enabled = true;
                Module1.SSN_BUTTONFORM_STATUS = 1;
                this.timer42.Enabled = true;
                this.timer42.Interval = 1200;
                this.listBox1.SelectedIndex = 0;
                this.textBox1.Text = this.listBox1.SelectedItem.ToString();
                cB1_SelectedIndex = -1;

            }
            catch (Exception ex) {
                MessageBox.Show("MyForm4_Load()\n" + ex.Message);

            }

        }

        /// <summary>
        /// Leaving the list while status is 1 restarts the ticker from the first item with the 1200
        /// ms hold.
        /// </summary>
        private void listBox1_MouseLeave(object sender, EventArgs e) {
            if (Module1.SSN_BUTTONFORM_STATUS == 1) {
                timer42.Enabled = true;
                timer42.Interval = 1200;
                listBox1.SelectedIndex = 0;
                this.textBox1.Text = this.listBox1.SelectedItem.ToString();

            }
        }

        /// <summary>
        /// Index last shown in textBox1 by mouse movement, so the text is rewritten only when the
        /// pointer reaches a different item; -1 when none.
        /// </summary>
        int LIST_INDEX;
        /// <summary>
        /// Moves only the selection highlight; textBox1 keeps its text.
        /// </summary>
        private void listBox1_MouseHover(object sender, EventArgs e) {
            int i_index;
            System.Drawing.Point point;
            System.Drawing.Point e1 = MousePosition;
            point = listBox1.PointToClient(e1);
            i_index = listBox1.IndexFromPoint(point);

            if (i_index >= 0  & listBox1.Items.Count > i_index) {
                listBox1.SelectedIndex = i_index;
            }

        }

        /// <summary>
        /// Reads the current screen pointer position rather than e.Location and converts it to list
        /// coordinates.
        /// </summary>
        private void listBox1_MouseMove(object sender, MouseEventArgs e) {
            int i_index;
            System.Drawing.Point e1 = MousePosition;
            System.Drawing.Point point = listBox1.PointToClient(e1);
            i_index = listBox1.IndexFromPoint(point);
            // Off any item, the selection is cleared and the text is left as it is, and no item is
            // remembered, so the item the pointer comes back to is selected again.
            if (i_index == -1) {
                listBox1.SelectedIndex = -1;
                LIST_INDEX = -1;
            } else if (i_index != LIST_INDEX & listBox1.Items.Count > i_index) {
                listBox1.SelectedIndex = i_index;
                this.textBox1.Text = this.listBox1.SelectedItem.ToString();
                LIST_INDEX = i_index;
            }
        }


        /// <summary>
        /// Stops the ticker so the pointer controls the selection; MouseLeave, timer41 or a page
        /// turn start it again.
        /// </summary>
        private void listBox1_MouseEnter(object sender, EventArgs e) {
            timer42.Enabled = false;

        }

        /// <summary>
        /// On status 11 a pending combo choice moves to the top: entries a, b, c with
        /// cB1_SelectedIndex 2 become c, a, b with c selected. The status then returns to 1 and
        /// this timer stops; if the pointer is off every item the ticker restarts from item 0,
        /// otherwise the item under it is selected and the ticker stays stopped.
        /// </summary>
        private void timer41_Tick(object sender, EventArgs e) {
            if (Module1.SSN_BUTTONFORM_STATUS == -1) {
                timer41.Enabled = false;
                this.Close();
            } else if (Module1.SSN_BUTTONFORM_STATUS == 11) {
                this.comboBox1.Enabled = true;
                if (cB1_SelectedIndex != -1) {
                    comboBox1.SelectedIndex = cB1_SelectedIndex;
                    cB1_SelectedIndex = -1;
                    string now = Convert.ToString(this.comboBox1.SelectedItem);
                    comboBox1.Items.RemoveAt(this.comboBox1.SelectedIndex);
                    comboBox1.Items.Insert(0, now);
                    comboBox1.SelectedIndex = 0;
                }


                Module1.SSN_BUTTONFORM_STATUS = 1;

                this.timer41.Enabled = false;

                this.listBox1.Refresh();
                System.Drawing.Point e1 = MousePosition;
                System.Drawing.Point point = this.listBox1.PointToClient(e1);
                int num = this.listBox1.IndexFromPoint(point);
                if (num == -1) {
                    this.listBox1.SelectedIndex = 0;
                    this.textBox1.Text = this.listBox1.SelectedItem.ToString();
                    this.timer42.Interval = 1200;
                    this.timer42.Enabled = true;
                } else {
                    this.listBox1.SelectedIndex = num;
                    this.timer42.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs only with status 1. Example: "abc" is held 1.2 s, then shows "bc", "c" and "" at
        /// 200 ms steps, after which the next item is selected and shown whole. The wrap compares
        /// with LB1_ItemCounts rather than Items.Count.
        /// </summary>
        private void timer42_Tick(object sender, EventArgs e) {
            if (Module1.SSN_BUTTONFORM_STATUS == 1) {
                timer42.Interval = 200;
                if (textBox1.Text.Length >= 1) {
                    textBox1.Text = textBox1.Text.Substring(1);
                } else if (textBox1.Text != "") {
                    textBox1.Text = "";
                } else {
                    if (listBox1.SelectedIndex + 1 >= LB1_ItemCounts) {
                        listBox1.SelectedIndex = 0;
                    } else {
                        listBox1.SelectedIndex = listBox1.SelectedIndex + 1;
                    }
                    this.textBox1.Text = this.listBox1.SelectedItem.ToString();
                    timer42.Interval = 1200;   //1行ごとの停止
                }
            }
        }

        /// <summary>
        /// Clears the direction after each tick, so each recorded key press moves at most one page
        /// per 500 ms.
        /// </summary>
        private void timer43_Tick(object sender, EventArgs e) {

            switch (Module1.SSN_BUTTON_DIRECTION) {
                case -1: {
                        // 左

                        if (listBox1.TopIndex < column_size) {
                            Int32 li = listBox1.Items.Count % column_size;
                            if (li == 0) {
                                listBox1.TopIndex = listBox1.Items.Count - column_size * 2;
                            } else {
                                listBox1.TopIndex = listBox1.Items.Count - li - column_size;
                            }
                        } else {
                            listBox1.TopIndex = listBox1.TopIndex - column_size;
                        }
                        timer_Reset();
                        break;
                    }
                case 1: {
                        // 右

                        if (listBox1.TopIndex + (column_size * 2) >= listBox1.Items.Count) {
                            listBox1.TopIndex = 0;
                        } else {
                            listBox1.TopIndex = listBox1.TopIndex + column_size;
                        }
                        timer_Reset();
                        break;
                    }
            }
            Module1.SSN_BUTTON_DIRECTION = 0;

        }


        /// <summary>
        /// Status 7 is not 1, so the ticker stops advancing, and timer41 does not react to it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            Module1.SSN_BUTTONFORM_STATUS = 7;
            return;
        }

        /// <summary>
        /// Status 0 leaves timer41 and timer42 with nothing to act on while the form closes.
        /// </summary>
        private void MyForm4_FormClosing(object sender, FormClosingEventArgs e) {
            timer42.Enabled = false;
            Module1.SSN_BUTTONFORM_STATUS = 0;
            cB1_SelectedIndex = -1;
            listBox1.Items.Clear();
        }

        /// <summary>
        /// Status 9, like 7, keeps timer42 from advancing the ticker.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            Module1.SSN_BUTTONFORM_STATUS = 9;
            return;

        }

        #endregion


        #region --- 界面関增  ---
        /// <summary>
        /// True when every bit of b is set in a. The casts through object unbox to Int32, so T must
        /// be an Int32-based enum such as DrawItemState; any other type throws
        /// InvalidCastException.
        /// </summary>
        private static bool IsA<T>(T a, T b) {
            return ((Int32)(object)a & (Int32)(object)b) == (Int32)(object)b;
        }

        /// <summary>
        /// With LIST_STACK_FLAG set, item 0 and items past LIST_NEWCOLOR_ENDLINE are drawn dim;
        /// otherwise items from LIST_NEWCOLOR_ENDLINE on are, so with the initial false and 0 every
        /// item is dim. A selected item then gets white on navy, and hot-light, disabled or grayed
        /// states replace only the background, the later check winning.
        /// </summary>
        private void listBox1_DrawItem(object sender, DrawItemEventArgs e) {
            if ((sender as ListBox).Items.Count > 0 & (sender as ListBox).Items != null & e.Index >= 0) {
                Color _listforecolor, _listbackcolor = e.BackColor;
                if (LIST_STACK_FLAG) {
                    if (e.Index == 0) {
                        _listforecolor = Color.FromArgb(100, 0, 0, 100);
                    } else if (e.Index > LIST_NEWCOLOR_ENDLINE) {
                        _listforecolor = Color.FromArgb(100, 0, 0, 100);
                    } else {
                        _listforecolor = e.ForeColor;
                    }
                } else {

                    if (e.Index >= LIST_NEWCOLOR_ENDLINE) {
                        _listforecolor = Color.FromArgb(100, 0, 0, 100);
                    } else {
                        _listforecolor = e.ForeColor;
                    }
                }



                string text = (sender as ListControl).GetItemText((sender as ListBox).Items[e.Index]);
                e.DrawBackground();
                if (e.Index != -1) {

                    if (IsA<DrawItemState>(e.State, DrawItemState.Selected)) {
                        _listbackcolor = Color.FromArgb(39, 38, 114);
                        _listforecolor = Color.FromArgb(250, 250, 250);

                    }
                    if (IsA<DrawItemState>(e.State, DrawItemState.HotLight)) {
                        _listbackcolor = Color.FromArgb(0xF8, 0xF8, 0xFF);
                    }
                    if (IsA<DrawItemState>(e.State, DrawItemState.Disabled)) {
                        _listbackcolor = Color.FromArgb(0xdc, 0xdc, 0xdc);
                    }
                    if (IsA<DrawItemState>(e.State, DrawItemState.Grayed)) {
                        _listbackcolor = Color.FromArgb(0xdc, 0xdc, 0xdc);
                    }
                    // Brushes are made per item and disposed after drawing; DrawString into the
                    // bounds rectangle wraps text wider than the item.
                    Brush brush1 = new SolidBrush(_listbackcolor);
                    Brush brush2 = new SolidBrush(_listforecolor);
                    e.Graphics.FillRectangle(brush1, e.Bounds);
                    RectangleF rect = e.Bounds;
                    e.Graphics.DrawString(text, (sender as ListBox).Font, brush2, rect);
                    if (IsA<DrawItemState>(e.State, DrawItemState.Focus)) {

                        e.DrawFocusRectangle();
                    }

                    brush1?.Dispose();
                    brush2?.Dispose();
                }
            }

        }
        /// <summary>
        /// Used only in the OwnerDrawVariable mode chosen by Load. Measures the text wrapped to the
        /// visible width and caps the height at 255, the largest item height a ListBox accepts.
        /// </summary>
        private void listBox1_MeasureItem(object sender, MeasureItemEventArgs e) {
            if ((sender as ListBox).Items.Count > 0 && (sender as ListBox).Items != null && e.Index >= 0) {
                String item = (sender as ListControl).GetItemText((sender as ListBox).Items[e.Index]);
                e.ItemWidth = (int)e.Graphics.MeasureString(item, (sender as ListBox).Font, (int)e.Graphics.VisibleClipBounds.Width).Width;
                e.ItemHeight = ((int)e.Graphics.MeasureString(item, (sender as ListBox).Font, (int)e.Graphics.VisibleClipBounds.Width).Height > 255) ? 255 : (int)e.Graphics.MeasureString(item, (sender as ListBox).Font, (int)e.Graphics.VisibleClipBounds.Width).Height;
            }
        }

        private System.ComponentModel.IContainer components;
    }


    #endregion

}
