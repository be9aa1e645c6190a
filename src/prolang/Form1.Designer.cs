namespace prolang
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.現在のリストをファイルに保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ファイル再読み込みLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.リスト読み込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.追加読み込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.リストのクリアLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.現在の内容をホームリストにするToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.コンソールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.表示ログをファイルに出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ウインドウサイズリセットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.オンラインアクティベーションToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ネット保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ネット読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ネットバックアップToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ネットクリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ネット過去分消去ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ネット過去分参照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.オプションToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.直前の質問の過程を表示TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.読み込まれているリストを表示listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.根拠ツリーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.req有の場合全体リスト表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.リスト登録時の重複エラー判別ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ソート昇順ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ソート降順ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.変数と空文字のマッチToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.否定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.高速化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playmodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.音声認識ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.テンプレート学習ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ひゅう機能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.日本語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプの表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.リストコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.カットToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ペーストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.入力欄へToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.表示ログコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.OK = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.timer4 = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ファイルToolStripMenuItem,
				this.オプションToolStripMenuItem,
				this.ヘルプToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.現在のリストをファイルに保存SToolStripMenuItem,
				this.上書き保存ToolStripMenuItem,
				this.ファイル再読み込みLToolStripMenuItem,
				this.リスト読み込みToolStripMenuItem,
				this.追加読み込みToolStripMenuItem,
				this.リストのクリアLToolStripMenuItem,
				this.現在の内容をホームリストにするToolStripMenuItem,
				this.コンソールToolStripMenuItem,
				this.表示ログをファイルに出力ToolStripMenuItem,
				this.ウインドウサイズリセットToolStripMenuItem,
				this.オンラインアクティベーションToolStripMenuItem,
				this.ネット保存ToolStripMenuItem,
				this.ネット読込ToolStripMenuItem,
				this.ネットバックアップToolStripMenuItem,
				this.ネットクリアToolStripMenuItem,
				this.ネット過去分消去ToolStripMenuItem,
				this.ネット過去分参照ToolStripMenuItem,
				this.終了ToolStripMenuItem1});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// オプションToolStripMenuItem
			// 
			this.オプションToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.直前の質問の過程を表示TToolStripMenuItem,
				this.読み込まれているリストを表示listToolStripMenuItem,
				this.根拠ツリーToolStripMenuItem,
				this.req有の場合全体リスト表示ToolStripMenuItem,
				this.リスト登録時の重複エラー判別ToolStripMenuItem,
				this.リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem,
				this.ソート昇順ToolStripMenuItem,
				this.ソート降順ToolStripMenuItem,
				this.UndoToolStripMenuItem,
				this.変数と空文字のマッチToolStripMenuItem,
				this.否定ToolStripMenuItem,
				this.高速化ToolStripMenuItem,
				this.playmodeToolStripMenuItem,
				this.toolStripMenuItem3,
				this.音声認識ToolStripMenuItem,
				this.テンプレート学習ToolStripMenuItem1,
				this.ひゅう機能ToolStripMenuItem,
				this.englishToolStripMenuItem,
				this.日本語ToolStripMenuItem});
			this.オプションToolStripMenuItem.Name = "オプションToolStripMenuItem";
			this.オプションToolStripMenuItem.Text = "オプション(&O)";
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ヘルプの表示ToolStripMenuItem,
				this.バージョン情報ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
			this.現在のリストをファイルに保存SToolStripMenuItem.Name = "現在のリストをファイルに保存SToolStripMenuItem";
			this.現在のリストをファイルに保存SToolStripMenuItem.Text = "現在のリストをファイルに保存(&S)";
			this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
			this.上書き保存ToolStripMenuItem.Text = "上書き保存(&S)";
			this.ファイル再読み込みLToolStripMenuItem.Name = "ファイル再読み込みLToolStripMenuItem";
			this.ファイル再読み込みLToolStripMenuItem.Text = "リスト再読み込み(&L)";
			this.リスト読み込みToolStripMenuItem.Name = "リスト読み込みToolStripMenuItem";
			this.リスト読み込みToolStripMenuItem.Text = "リスト読み込み(&R)";
			this.リスト読み込みToolStripMenuItem.Click += new System.EventHandler(this.リスト読み込みToolStripMenuItem_Click);
			this.追加読み込みToolStripMenuItem.Name = "追加読み込みToolStripMenuItem";
			this.追加読み込みToolStripMenuItem.Text = "追加読み込み";
			this.リストのクリアLToolStripMenuItem.Name = "リストのクリアLToolStripMenuItem";
			this.リストのクリアLToolStripMenuItem.Text = "リストのクリア(&S)";
			this.現在の内容をホームリストにするToolStripMenuItem.Name = "現在の内容をホームリストにするToolStripMenuItem";
			this.現在の内容をホームリストにするToolStripMenuItem.Text = "現在の内容をホームリストにする";
			this.コンソールToolStripMenuItem.Name = "コンソールToolStripMenuItem";
			this.コンソールToolStripMenuItem.Text = "表示ログのクリア(&C)";
			this.表示ログをファイルに出力ToolStripMenuItem.Name = "表示ログをファイルに出力ToolStripMenuItem";
			this.表示ログをファイルに出力ToolStripMenuItem.Text = "表示ログをファイルに出力";
			this.表示ログをファイルに出力ToolStripMenuItem.Click += new System.EventHandler(this.表示ログをファイルに出力ToolStripMenuItem_Click);
			this.ウインドウサイズリセットToolStripMenuItem.Name = "ウインドウサイズリセットToolStripMenuItem";
			this.ウインドウサイズリセットToolStripMenuItem.Text = "ウインドウサイズリセット(&W)";
			this.ウインドウサイズリセットToolStripMenuItem.Click += new System.EventHandler(this.ウインドウサイズリセットToolStripMenuItem_Click);
			this.オンラインアクティベーションToolStripMenuItem.Name = "オンラインアクティベーションToolStripMenuItem";
			this.オンラインアクティベーションToolStripMenuItem.Text = "ライセンス認証(&L)";
			this.ネット保存ToolStripMenuItem.Name = "ネット保存ToolStripMenuItem";
			this.ネット保存ToolStripMenuItem.Text = "ネット保存";
			this.ネット読込ToolStripMenuItem.Name = "ネット読込ToolStripMenuItem";
			this.ネット読込ToolStripMenuItem.Text = "ネット読込";
			this.ネットバックアップToolStripMenuItem.Name = "ネットバックアップToolStripMenuItem";
			this.ネットバックアップToolStripMenuItem.Text = "ネットバックアップ";
			this.ネットクリアToolStripMenuItem.Name = "ネットクリアToolStripMenuItem";
			this.ネットクリアToolStripMenuItem.Text = "ネットクリア";
			this.ネット過去分消去ToolStripMenuItem.Name = "ネット過去分消去ToolStripMenuItem";
			this.ネット過去分消去ToolStripMenuItem.Text = "ネット過去分消去";
			this.ネット過去分参照ToolStripMenuItem.Name = "ネット過去分参照ToolStripMenuItem";
			this.ネット過去分参照ToolStripMenuItem.Text = "ネット過去分参照";
			this.終了ToolStripMenuItem1.Name = "終了ToolStripMenuItem1";
			this.終了ToolStripMenuItem1.Text = "終了(&Q)";
			this.終了ToolStripMenuItem1.Click += new System.EventHandler(this.終了ToolStripMenuItem1_Click);
			this.直前の質問の過程を表示TToolStripMenuItem.Name = "直前の質問の過程を表示TToolStripMenuItem";
			this.直前の質問の過程を表示TToolStripMenuItem.Text = "直前の質問の過程を表示(F9)";
			this.読み込まれているリストを表示listToolStripMenuItem.Name = "読み込まれているリストを表示listToolStripMenuItem";
			this.読み込まれているリストを表示listToolStripMenuItem.Text = "読み込まれているリストを表示(list)";
			this.根拠ツリーToolStripMenuItem.Name = "根拠ツリーToolStripMenuItem";
			this.根拠ツリーToolStripMenuItem.Text = "根拠ツリー";
			this.req有の場合全体リスト表示ToolStripMenuItem.Name = "req有の場合全体リスト表示ToolStripMenuItem";
			this.req有の場合全体リスト表示ToolStripMenuItem.Text = "req有の場合全体リスト表示";
			this.req有の場合全体リスト表示ToolStripMenuItem.Click += new System.EventHandler(this.req有の場合全体リスト表示ToolStripMenuItem_Click);
			this.リスト登録時の重複エラー判別ToolStripMenuItem.Name = "リスト登録時の重複エラー判別ToolStripMenuItem";
			this.リスト登録時の重複エラー判別ToolStripMenuItem.Text = "リスト登録時の重複エラー判別";
			this.リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem.Name = "リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem";
			this.リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem.Text = "リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別";
			this.ソート昇順ToolStripMenuItem.Name = "ソート昇順ToolStripMenuItem";
			this.ソート昇順ToolStripMenuItem.Text = "ソート昇順";
			this.ソート降順ToolStripMenuItem.Name = "ソート降順ToolStripMenuItem";
			this.ソート降順ToolStripMenuItem.Text = "ソート降順";
			this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
			this.UndoToolStripMenuItem.Text = "Undo";
			this.変数と空文字のマッチToolStripMenuItem.Name = "変数と空文字のマッチToolStripMenuItem";
			this.変数と空文字のマッチToolStripMenuItem.Text = "変数と空文字のマッチ";
			this.否定ToolStripMenuItem.Name = "否定ToolStripMenuItem";
			this.否定ToolStripMenuItem.Text = "否定";
			this.高速化ToolStripMenuItem.Name = "高速化ToolStripMenuItem";
			this.高速化ToolStripMenuItem.Text = "高速化";
			this.playmodeToolStripMenuItem.Name = "playmodeToolStripMenuItem";
			this.playmodeToolStripMenuItem.Text = "playmode";
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Text = "質問の一括実行";
			this.音声認識ToolStripMenuItem.Name = "音声認識ToolStripMenuItem";
			this.音声認識ToolStripMenuItem.CheckOnClick = true;
			this.音声認識ToolStripMenuItem.Text = "音声認識";
			this.音声認識ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.音声認識ToolStripMenuItem_CheckedChanged);
			this.テンプレート学習ToolStripMenuItem1.Name = "テンプレート学習ToolStripMenuItem1";
			this.テンプレート学習ToolStripMenuItem1.Text = "テンプレート学習";
			this.テンプレート学習ToolStripMenuItem1.Click += new System.EventHandler(this.テンプレート学習ToolStripMenuItem1_Click);
			this.ひゅう機能ToolStripMenuItem.Name = "ひゅう機能ToolStripMenuItem";
			this.ひゅう機能ToolStripMenuItem.Text = "ひゅう機能";
			this.ひゅう機能ToolStripMenuItem.Click += new System.EventHandler(this.ひゅう機能ToolStripMenuItem_Click);
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Text = "English";
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
			this.日本語ToolStripMenuItem.Name = "日本語ToolStripMenuItem";
			this.日本語ToolStripMenuItem.Text = "日本語";
			this.日本語ToolStripMenuItem.Click += new System.EventHandler(this.日本語ToolStripMenuItem_Click);
			this.ヘルプの表示ToolStripMenuItem.Name = "ヘルプの表示ToolStripMenuItem";
			this.ヘルプの表示ToolStripMenuItem.Text = "マニュアルの表示(&D)";
			this.ヘルプの表示ToolStripMenuItem.Click += new System.EventHandler(this.ヘルプの表示ToolStripMenuItem_Click);
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&V)";
			this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
			this.編集ToolStripMenuItem.Text = "編集";
			this.編集ToolStripMenuItem.Click += new System.EventHandler(this.編集ToolStripMenuItem_Click);
			this.リストコピーToolStripMenuItem.Name = "リストコピーToolStripMenuItem";
			this.リストコピーToolStripMenuItem.Text = "コピー";
			this.リストコピーToolStripMenuItem.Click += new System.EventHandler(this.リストコピーToolStripMenuItem_Click);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Text = "番号なしでコピー";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			this.カットToolStripMenuItem.Name = "カットToolStripMenuItem";
			this.カットToolStripMenuItem.Text = "カット";
			this.カットToolStripMenuItem.Click += new System.EventHandler(this.カットToolStripMenuItem_Click);
			this.ペーストToolStripMenuItem.Name = "ペーストToolStripMenuItem";
			this.ペーストToolStripMenuItem.Text = "ペースト";
			this.ペーストToolStripMenuItem.Click += new System.EventHandler(this.ペーストToolStripMenuItem_Click);
			this.入力欄へToolStripMenuItem.Name = "入力欄へToolStripMenuItem";
			this.入力欄へToolStripMenuItem.Text = "入力欄へ";
			this.入力欄へToolStripMenuItem.Click += new System.EventHandler(this.入力欄へToolStripMenuItem_Click);
			this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
			this.削除ToolStripMenuItem.Text = "削除";
			this.表示ログコピーToolStripMenuItem.Name = "表示ログコピーToolStripMenuItem";
			this.表示ログコピーToolStripMenuItem.Text = "コピー";
			this.表示ログコピーToolStripMenuItem.Click += new System.EventHandler(this.表示ログコピーToolStripMenuItem_Click);
			this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
			this.クリアToolStripMenuItem.Text = "表示ログのクリア";
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.編集ToolStripMenuItem,
				this.リストコピーToolStripMenuItem,
				this.toolStripMenuItem1,
				this.カットToolStripMenuItem,
				this.ペーストToolStripMenuItem,
				this.入力欄へToolStripMenuItem,
				this.削除ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.表示ログコピーToolStripMenuItem,
				this.クリアToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			// 
			// splitContainer2: the log and the input on the left, the list and the class settings on the right
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 24);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Size = new System.Drawing.Size(784, 537);
			this.splitContainer2.SplitterDistance = 478;
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
			this.splitContainer2.Panel2.Controls.Add(this.listBox1);
			this.splitContainer2.Panel2.Controls.Add(this.comboBox1);
			this.splitContainer2.Panel2.Controls.Add(this.comboBox2);
			this.splitContainer2.Panel2.Controls.Add(this.textBox3);
			this.splitContainer2.Panel2.Controls.Add(this.button3);
			this.splitContainer2.Panel2.Controls.Add(this.button4);
			// 
			// splitContainer3: the log above, the input below
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer3.Size = new System.Drawing.Size(478, 537);
			this.splitContainer3.SplitterDistance = 320;
			this.splitContainer3.Panel1.Controls.Add(this.listBox2);
			this.splitContainer3.Panel2.Controls.Add(this.OK);
			this.splitContainer3.Panel2.Controls.Add(this.button10);
			this.splitContainer3.Panel2.Controls.Add(this.button11);
			this.splitContainer3.Panel2.Controls.Add(this.button14);
			this.splitContainer3.Panel2.Controls.Add(this.button1);
			this.splitContainer3.Panel2.Controls.Add(this.button2);
			this.splitContainer3.Panel2.Controls.Add(this.button15);
			this.splitContainer3.Panel2.Controls.Add(this.checkBox1);
			this.splitContainer3.Panel2.Controls.Add(this.checkBox2);
			this.splitContainer3.Panel2.Controls.Add(this.checkBox4);
			this.splitContainer3.Panel2.Controls.Add(this.checkBox5);
			this.splitContainer3.Panel2.Controls.Add(this.checkBox6);
			this.splitContainer3.Panel2.Controls.Add(this.textBox1);
			// 
			// listBox2: the log
			// 
			this.listBox2.ContextMenuStrip = this.contextMenuStrip2;
			this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox2.HorizontalScrollbar = true;
			this.listBox2.IntegralHeight = false;
			this.listBox2.Name = "listBox2";
			this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBox2.TabIndex = 2;
			// 
			// listBox1: the list
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listBox1.ContextMenuStrip = this.contextMenuStrip1;
			this.listBox1.HorizontalScrollbar = true;
			this.listBox1.IntegralHeight = false;
			this.listBox1.Location = new System.Drawing.Point(4, 4);
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBox1.Size = new System.Drawing.Size(294, 466);
			this.listBox1.TabIndex = 3;
			// 
			// textBox1: the input
			// 
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.Location = new System.Drawing.Point(8, 60);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(462, 140);
			this.textBox1.TabIndex = 0;
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// OK
			// 
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OK.Location = new System.Drawing.Point(398, 8);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(72, 52);
			this.OK.TabIndex = 10;
			this.OK.Text = "送信(F5)";
			this.OK.UseVisualStyleBackColor = true;
			this.OK.Click += new System.EventHandler(this.OK_Click_send);
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(8, 8);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(44, 24);
			this.button10.TabIndex = 11;
			this.button10.Text = "？";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.question_add);
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(56, 8);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(44, 24);
			this.button11.TabIndex = 12;
			this.button11.Text = "＋＄";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.arg_add_rear);
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(104, 8);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(44, 24);
			this.button14.TabIndex = 13;
			this.button14.Text = "＄";
			this.button14.UseVisualStyleBackColor = true;
			this.button14.Click += new System.EventHandler(this.arg_add_hear);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(152, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(44, 24);
			this.button1.TabIndex = 14;
			this.button1.Text = "実行";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(200, 8);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(44, 24);
			this.button2.TabIndex = 15;
			this.button2.Text = "根拠";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(248, 8);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(44, 24);
			this.button15.TabIndex = 16;
			this.button15.Text = "過程";
			this.button15.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button3.Location = new System.Drawing.Point(8, 505);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(70, 24);
			this.button3.TabIndex = 17;
			this.button3.Text = "ネット保存";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// button4
			// 
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button4.Location = new System.Drawing.Point(82, 505);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(70, 24);
			this.button4.TabIndex = 18;
			this.button4.Text = "ネット読込";
			this.button4.UseVisualStyleBackColor = true;
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(8, 36);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.TabIndex = 30;
			this.checkBox1.Text = "質問";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(60, 36);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.TabIndex = 31;
			this.checkBox2.Text = "音声認識";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(132, 36);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.TabIndex = 32;
			this.checkBox4.Text = "否定";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(184, 36);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.TabIndex = 33;
			this.checkBox5.Text = "高速";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox6.AutoSize = true;
			this.checkBox6.Location = new System.Drawing.Point(236, 36);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.TabIndex = 34;
			this.checkBox6.Text = "根拠";
			this.checkBox6.UseVisualStyleBackColor = true;
			// 
			// comboBox1, comboBox2, textBox3: the class, its letter and the user id
			// 
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] {
				"1組", "2組", "3組", "4組", "5組", "6組", "7組", "8組", "9組"});
			this.comboBox1.Location = new System.Drawing.Point(4, 477);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(64, 20);
			this.comboBox1.TabIndex = 40;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Items.AddRange(new object[] {
				"A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
				"N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"});
			this.comboBox2.Location = new System.Drawing.Point(72, 477);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(48, 20);
			this.comboBox2.TabIndex = 41;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBox3.Location = new System.Drawing.Point(124, 477);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(120, 19);
			this.textBox3.TabIndex = 42;
			this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer3
			// 
			this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			// 
			// timer4
			// 
			this.timer4.Interval = 100;
			this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.splitContainer2);
			this.Controls.Add(this.menuStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "中学$Prolog";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.Panel2.PerformLayout();
			this.splitContainer3.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.MenuStrip menuStrip1;
		internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		internal System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		internal System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 現在のリストをファイルに保存SToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ファイル再読み込みLToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem リスト読み込みToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 追加読み込みToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem リストのクリアLToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 現在の内容をホームリストにするToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem コンソールToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 表示ログをファイルに出力ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ウインドウサイズリセットToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem オンラインアクティベーションToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ネット保存ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ネット読込ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ネットバックアップToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ネットクリアToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ネット過去分消去ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ネット過去分参照ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem1;
		internal System.Windows.Forms.ToolStripMenuItem オプションToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 直前の質問の過程を表示TToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 読み込まれているリストを表示listToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 根拠ツリーToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem req有の場合全体リスト表示ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem リスト登録時の重複エラー判別ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ソート昇順ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ソート降順ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem UndoToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 変数と空文字のマッチToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 否定ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 高速化ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem playmodeToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		internal System.Windows.Forms.ToolStripMenuItem 音声認識ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem テンプレート学習ToolStripMenuItem1;
		internal System.Windows.Forms.ToolStripMenuItem ひゅう機能ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 日本語ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ヘルプの表示ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem リストコピーToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		internal System.Windows.Forms.ToolStripMenuItem カットToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ペーストToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 入力欄へToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem 表示ログコピーToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
		internal System.Windows.Forms.SplitContainer splitContainer2;
		internal System.Windows.Forms.SplitContainer splitContainer3;
		internal System.Windows.Forms.ListBox listBox1;
		internal System.Windows.Forms.ListBox listBox2;
		internal System.Windows.Forms.TextBox textBox1;
		internal System.Windows.Forms.TextBox textBox3;
		internal System.Windows.Forms.Button OK;
		internal System.Windows.Forms.Button button10;
		internal System.Windows.Forms.Button button11;
		internal System.Windows.Forms.Button button14;
		internal System.Windows.Forms.Button button1;
		internal System.Windows.Forms.Button button2;
		internal System.Windows.Forms.Button button15;
		internal System.Windows.Forms.Button button3;
		internal System.Windows.Forms.Button button4;
		internal System.Windows.Forms.CheckBox checkBox1;
		internal System.Windows.Forms.CheckBox checkBox2;
		internal System.Windows.Forms.CheckBox checkBox4;
		internal System.Windows.Forms.CheckBox checkBox5;
		internal System.Windows.Forms.CheckBox checkBox6;
		internal System.Windows.Forms.ComboBox comboBox1;
		internal System.Windows.Forms.ComboBox comboBox2;
		internal System.Windows.Forms.Timer timer1;
		internal System.Windows.Forms.Timer timer2;
		internal System.Windows.Forms.Timer timer3;
		internal System.Windows.Forms.Timer timer4;
	}
}
