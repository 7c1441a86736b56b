namespace WindowsFormsApplication2
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsFormsApplication2.Form1));
            this.labelMiasto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zmieńMiastoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zamknijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.wybierzMiastoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miasto10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pogodaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obserwacjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.wylogujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchronizujZSerweremToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawieniaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawdźAktualizacjeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.oProgramieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wyślijZgłoszenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.błądPołączeniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.niestabilnaPracaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.niepoprawneDaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jakOdzyskaćUstawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.darowiznyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.zakończToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licznik = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.labelDzisiaj = new System.Windows.Forms.Label();
            this.labelJutro = new System.Windows.Forms.Label();
            this.labelPojutrze = new System.Windows.Forms.Label();
            this.labelOffline = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labData = new System.Windows.Forms.Label();
            this.data = new System.Windows.Forms.Timer(this.components);
            this.labelNews = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolwiatr = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.labNajW = new System.Windows.Forms.Label();
            this.labNajN = new System.Windows.Forms.Label();
            this.labelDlugoscDnia = new System.Windows.Forms.Label();
            this.labT1 = new System.Windows.Forms.Label();
            this.labT3 = new System.Windows.Forms.Label();
            this.labT2 = new System.Windows.Forms.Label();
            this.Pobierz = new System.Windows.Forms.Timer(this.components);
            this.toolCzasNW = new System.Windows.Forms.ToolTip(this.components);
            this.labelLadowanie = new System.Windows.Forms.Label();
            this.labSr = new System.Windows.Forms.Label();
            this.labelOpady = new System.Windows.Forms.Label();
            this.labelSnieg = new System.Windows.Forms.Label();
            this.loginTimer = new System.Windows.Forms.Timer(this.components);
            this.labelWidocznosc = new System.Windows.Forms.Label();
            this.labelLiveT = new System.Windows.Forms.Label();
            this.labelLiveN = new System.Windows.Forms.Label();
            this.labelLiveG = new System.Windows.Forms.Label();
            this.timerReklama = new System.Windows.Forms.Timer(this.components);
            this.labelBlad = new System.Windows.Forms.Label();
            this.MainWorker = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureLane = new System.Windows.Forms.PictureBox();
            this.picturePN = new System.Windows.Forms.PictureBox();
            this.pictureLN = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureLewa = new System.Windows.Forms.PictureBox();
            this.pictureVol = new System.Windows.Forms.PictureBox();
            this.pictureTendencja = new System.Windows.Forms.PictureBox();
            this.picturePrawa = new System.Windows.Forms.PictureBox();
            this.pictureLiveP = new System.Windows.Forms.PictureBox();
            this.pictureSnieg = new System.Windows.Forms.PictureBox();
            this.pictureDlugosc = new System.Windows.Forms.PictureBox();
            this.pictureOpady = new System.Windows.Forms.PictureBox();
            this.pictureZachod = new System.Windows.Forms.PictureBox();
            this.pictureCisnienie = new System.Windows.Forms.PictureBox();
            this.pictureWschod = new System.Windows.Forms.PictureBox();
            this.picWieczor = new System.Windows.Forms.PictureBox();
            this.picPoludnie = new System.Windows.Forms.PictureBox();
            this.picRano = new System.Windows.Forms.PictureBox();
            this.pictureNews = new System.Windows.Forms.PictureBox();
            this.pictureNajN = new System.Windows.Forms.PictureBox();
            this.pictureNajW = new System.Windows.Forms.PictureBox();
            this.pictureOffline = new System.Windows.Forms.PictureBox();
            this.picturePojutrze = new System.Windows.Forms.PictureBox();
            this.pictureJutro = new System.Windows.Forms.PictureBox();
            this.FazaObrazek = new System.Windows.Forms.PictureBox();
            this.pictureDzisiaj = new System.Windows.Forms.PictureBox();
            this.pictureWiatr = new System.Windows.Forms.PictureBox();
            this.warunki = new System.Windows.Forms.PictureBox();
            this.pictureSr = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.menuWiecej = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLewa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTendencja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePrawa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLiveP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSnieg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDlugosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOpady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureZachod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCisnienie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWschod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWieczor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPoludnie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNajN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNajW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOffline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePojutrze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJutro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FazaObrazek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDzisiaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWiatr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warunki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSr)).BeginInit();
            this.menuWiecej.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMiasto
            // 
            resources.ApplyResources(this.labelMiasto, "labelMiasto");
            this.labelMiasto.BackColor = System.Drawing.Color.Transparent;
            this.labelMiasto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMiasto.Name = "labelMiasto";
            this.labelMiasto.Click += new System.EventHandler(this.labelMiasto_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDown);
            this.notifyIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseMove);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator2,
            this.zmieńMiastoToolStripMenuItem,
            this.zamknijToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // zmieńMiastoToolStripMenuItem
            // 
            this.zmieńMiastoToolStripMenuItem.Name = "zmieńMiastoToolStripMenuItem";
            resources.ApplyResources(this.zmieńMiastoToolStripMenuItem, "zmieńMiastoToolStripMenuItem");
            this.zmieńMiastoToolStripMenuItem.Click += new System.EventHandler(this.zmieńMiastoToolStripMenuItem_Click);
            // 
            // zamknijToolStripMenuItem
            // 
            resources.ApplyResources(this.zamknijToolStripMenuItem, "zamknijToolStripMenuItem");
            this.zamknijToolStripMenuItem.Name = "zamknijToolStripMenuItem";
            this.zamknijToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wybierzMiastoToolStripMenuItem,
            this.pogodaToolStripMenuItem,
            this.oProgramieToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // wybierzMiastoToolStripMenuItem
            // 
            this.wybierzMiastoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miasto1ToolStripMenuItem,
            this.miasto2ToolStripMenuItem,
            this.miasto3ToolStripMenuItem,
            this.miasto4ToolStripMenuItem,
            this.miasto5ToolStripMenuItem,
            this.miasto6ToolStripMenuItem,
            this.miasto7ToolStripMenuItem,
            this.miasto8ToolStripMenuItem,
            this.miasto9ToolStripMenuItem,
            this.miasto10ToolStripMenuItem});
            resources.ApplyResources(this.wybierzMiastoToolStripMenuItem, "wybierzMiastoToolStripMenuItem");
            this.wybierzMiastoToolStripMenuItem.Name = "wybierzMiastoToolStripMenuItem";
            this.wybierzMiastoToolStripMenuItem.MouseLeave += new System.EventHandler(this.wybierzMiastoToolStripMenuItem_MouseLeave);
            this.wybierzMiastoToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.wybierzMiastoToolStripMenuItem_MouseMove);
            // 
            // miasto1ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto1ToolStripMenuItem, "miasto1ToolStripMenuItem");
            this.miasto1ToolStripMenuItem.Name = "miasto1ToolStripMenuItem";
            this.miasto1ToolStripMenuItem.Click += new System.EventHandler(this.miasto1ToolStripMenuItem_Click);
            this.miasto1ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto1ToolStripMenuItem_MouseDown);
            // 
            // miasto2ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto2ToolStripMenuItem, "miasto2ToolStripMenuItem");
            this.miasto2ToolStripMenuItem.Name = "miasto2ToolStripMenuItem";
            this.miasto2ToolStripMenuItem.Click += new System.EventHandler(this.miasto2ToolStripMenuItem_Click);
            this.miasto2ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto2ToolStripMenuItem_MouseDown);
            // 
            // miasto3ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto3ToolStripMenuItem, "miasto3ToolStripMenuItem");
            this.miasto3ToolStripMenuItem.Name = "miasto3ToolStripMenuItem";
            this.miasto3ToolStripMenuItem.Click += new System.EventHandler(this.miasto3ToolStripMenuItem_Click);
            this.miasto3ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto3ToolStripMenuItem_MouseDown);
            // 
            // miasto4ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto4ToolStripMenuItem, "miasto4ToolStripMenuItem");
            this.miasto4ToolStripMenuItem.Name = "miasto4ToolStripMenuItem";
            this.miasto4ToolStripMenuItem.Click += new System.EventHandler(this.miasto4ToolStripMenuItem_Click);
            this.miasto4ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto4ToolStripMenuItem_MouseDown);
            // 
            // miasto5ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto5ToolStripMenuItem, "miasto5ToolStripMenuItem");
            this.miasto5ToolStripMenuItem.Name = "miasto5ToolStripMenuItem";
            this.miasto5ToolStripMenuItem.Click += new System.EventHandler(this.miasto5ToolStripMenuItem_Click);
            this.miasto5ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto5ToolStripMenuItem_MouseDown);
            // 
            // miasto6ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto6ToolStripMenuItem, "miasto6ToolStripMenuItem");
            this.miasto6ToolStripMenuItem.Name = "miasto6ToolStripMenuItem";
            this.miasto6ToolStripMenuItem.Click += new System.EventHandler(this.miasto6ToolStripMenuItem_Click);
            this.miasto6ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto6ToolStripMenuItem_MouseDown);
            // 
            // miasto7ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto7ToolStripMenuItem, "miasto7ToolStripMenuItem");
            this.miasto7ToolStripMenuItem.Name = "miasto7ToolStripMenuItem";
            this.miasto7ToolStripMenuItem.Click += new System.EventHandler(this.miasto7ToolStripMenuItem_Click);
            this.miasto7ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto7ToolStripMenuItem_MouseDown);
            // 
            // miasto8ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto8ToolStripMenuItem, "miasto8ToolStripMenuItem");
            this.miasto8ToolStripMenuItem.Name = "miasto8ToolStripMenuItem";
            this.miasto8ToolStripMenuItem.Click += new System.EventHandler(this.miasto8ToolStripMenuItem_Click);
            this.miasto8ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto8ToolStripMenuItem_MouseDown);
            // 
            // miasto9ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto9ToolStripMenuItem, "miasto9ToolStripMenuItem");
            this.miasto9ToolStripMenuItem.Name = "miasto9ToolStripMenuItem";
            this.miasto9ToolStripMenuItem.Click += new System.EventHandler(this.miasto9ToolStripMenuItem_Click);
            this.miasto9ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto9ToolStripMenuItem_MouseDown);
            // 
            // miasto10ToolStripMenuItem
            // 
            resources.ApplyResources(this.miasto10ToolStripMenuItem, "miasto10ToolStripMenuItem");
            this.miasto10ToolStripMenuItem.Name = "miasto10ToolStripMenuItem";
            this.miasto10ToolStripMenuItem.Click += new System.EventHandler(this.miasto10ToolStripMenuItem_Click);
            this.miasto10ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miasto10ToolStripMenuItem_MouseDown);
            // 
            // pogodaToolStripMenuItem
            // 
            this.pogodaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.obserwacjeToolStripMenuItem,
            this.toolStripSeparator1,
            this.wylogujToolStripMenuItem,
            this.synchronizujZSerweremToolStripMenuItem1});
            resources.ApplyResources(this.pogodaToolStripMenuItem, "pogodaToolStripMenuItem");
            this.pogodaToolStripMenuItem.Name = "pogodaToolStripMenuItem";
            this.pogodaToolStripMenuItem.MouseLeave += new System.EventHandler(this.pogodaToolStripMenuItem_MouseLeave);
            this.pogodaToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pogodaToolStripMenuItem_MouseMove);
            // 
            // obserwacjeToolStripMenuItem
            // 
            this.obserwacjeToolStripMenuItem.Name = "obserwacjeToolStripMenuItem";
            resources.ApplyResources(this.obserwacjeToolStripMenuItem, "obserwacjeToolStripMenuItem");
            this.obserwacjeToolStripMenuItem.Click += new System.EventHandler(this.obserwacjeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // wylogujToolStripMenuItem
            // 
            this.wylogujToolStripMenuItem.Image = global::MWEATHERVISTA.Properties.Resources.online;
            this.wylogujToolStripMenuItem.Name = "wylogujToolStripMenuItem";
            resources.ApplyResources(this.wylogujToolStripMenuItem, "wylogujToolStripMenuItem");
            this.wylogujToolStripMenuItem.Click += new System.EventHandler(this.wylogujToolStripMenuItem_Click);
            // 
            // synchronizujZSerweremToolStripMenuItem1
            // 
            this.synchronizujZSerweremToolStripMenuItem1.Image = global::MWEATHERVISTA.Properties.Resources.Refresh1;
            this.synchronizujZSerweremToolStripMenuItem1.Name = "synchronizujZSerweremToolStripMenuItem1";
            resources.ApplyResources(this.synchronizujZSerweremToolStripMenuItem1, "synchronizujZSerweremToolStripMenuItem1");
            this.synchronizujZSerweremToolStripMenuItem1.Click += new System.EventHandler(this.synchronizujZSerweremToolStripMenuItem1_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawieniaToolStripMenuItem1,
            this.sprawdźAktualizacjeToolStripMenuItem1,
            this.toolStripSeparator4,
            this.oProgramieToolStripMenuItem1,
            this.darowiznyToolStripMenuItem,
            this.oProgramieToolStripMenuItem2,
            this.zakończToolStripMenuItem});
            resources.ApplyResources(this.oProgramieToolStripMenuItem, "oProgramieToolStripMenuItem");
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.MouseLeave += new System.EventHandler(this.oProgramieToolStripMenuItem_MouseLeave);
            this.oProgramieToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.oProgramieToolStripMenuItem_MouseMove);
            // 
            // ustawieniaToolStripMenuItem1
            // 
            resources.ApplyResources(this.ustawieniaToolStripMenuItem1, "ustawieniaToolStripMenuItem1");
            this.ustawieniaToolStripMenuItem1.Image = global::MWEATHERVISTA.Properties.Resources.config;
            this.ustawieniaToolStripMenuItem1.Name = "ustawieniaToolStripMenuItem1";
            this.ustawieniaToolStripMenuItem1.Click += new System.EventHandler(this.ustawieniaToolStripMenuItem1_Click);
            // 
            // sprawdźAktualizacjeToolStripMenuItem1
            // 
            resources.ApplyResources(this.sprawdźAktualizacjeToolStripMenuItem1, "sprawdźAktualizacjeToolStripMenuItem1");
            this.sprawdźAktualizacjeToolStripMenuItem1.Image = global::MWEATHERVISTA.Properties.Resources.Download1;
            this.sprawdźAktualizacjeToolStripMenuItem1.Name = "sprawdźAktualizacjeToolStripMenuItem1";
            this.sprawdźAktualizacjeToolStripMenuItem1.Click += new System.EventHandler(this.sprawdźAktualizacjeToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // oProgramieToolStripMenuItem1
            // 
            this.oProgramieToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wyślijZgłoszenieToolStripMenuItem,
            this.błądPołączeniaToolStripMenuItem,
            this.niestabilnaPracaToolStripMenuItem,
            this.niepoprawneDaneToolStripMenuItem,
            this.nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem,
            this.jakOdzyskaćUstawieniaToolStripMenuItem,
            this.nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem});
            resources.ApplyResources(this.oProgramieToolStripMenuItem1, "oProgramieToolStripMenuItem1");
            this.oProgramieToolStripMenuItem1.Image = global::MWEATHERVISTA.Properties.Resources.pomoc;
            this.oProgramieToolStripMenuItem1.Name = "oProgramieToolStripMenuItem1";
            // 
            // wyślijZgłoszenieToolStripMenuItem
            // 
            resources.ApplyResources(this.wyślijZgłoszenieToolStripMenuItem, "wyślijZgłoszenieToolStripMenuItem");
            this.wyślijZgłoszenieToolStripMenuItem.Name = "wyślijZgłoszenieToolStripMenuItem";
            this.wyślijZgłoszenieToolStripMenuItem.Click += new System.EventHandler(this.wyślijZgłoszenieToolStripMenuItem_Click);
            // 
            // błądPołączeniaToolStripMenuItem
            // 
            this.błądPołączeniaToolStripMenuItem.Name = "błądPołączeniaToolStripMenuItem";
            resources.ApplyResources(this.błądPołączeniaToolStripMenuItem, "błądPołączeniaToolStripMenuItem");
            this.błądPołączeniaToolStripMenuItem.Click += new System.EventHandler(this.błądPołączeniaToolStripMenuItem_Click);
            // 
            // niestabilnaPracaToolStripMenuItem
            // 
            this.niestabilnaPracaToolStripMenuItem.Name = "niestabilnaPracaToolStripMenuItem";
            resources.ApplyResources(this.niestabilnaPracaToolStripMenuItem, "niestabilnaPracaToolStripMenuItem");
            this.niestabilnaPracaToolStripMenuItem.Click += new System.EventHandler(this.niestabilnaPracaToolStripMenuItem_Click);
            // 
            // niepoprawneDaneToolStripMenuItem
            // 
            this.niepoprawneDaneToolStripMenuItem.Name = "niepoprawneDaneToolStripMenuItem";
            resources.ApplyResources(this.niepoprawneDaneToolStripMenuItem, "niepoprawneDaneToolStripMenuItem");
            this.niepoprawneDaneToolStripMenuItem.Click += new System.EventHandler(this.niepoprawneDaneToolStripMenuItem_Click);
            // 
            // nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem
            // 
            this.nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem.Name = "nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem";
            resources.ApplyResources(this.nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem, "nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem");
            this.nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem.Click += new System.EventHandler(this.nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem_Click);
            // 
            // jakOdzyskaćUstawieniaToolStripMenuItem
            // 
            this.jakOdzyskaćUstawieniaToolStripMenuItem.Name = "jakOdzyskaćUstawieniaToolStripMenuItem";
            resources.ApplyResources(this.jakOdzyskaćUstawieniaToolStripMenuItem, "jakOdzyskaćUstawieniaToolStripMenuItem");
            this.jakOdzyskaćUstawieniaToolStripMenuItem.Click += new System.EventHandler(this.jakOdzyskaćUstawieniaToolStripMenuItem_Click);
            // 
            // nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem
            // 
            this.nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem.Name = "nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem";
            resources.ApplyResources(this.nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem, "nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem");
            this.nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem.Click += new System.EventHandler(this.nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem_Click);
            // 
            // darowiznyToolStripMenuItem
            // 
            resources.ApplyResources(this.darowiznyToolStripMenuItem, "darowiznyToolStripMenuItem");
            this.darowiznyToolStripMenuItem.Name = "darowiznyToolStripMenuItem";
            this.darowiznyToolStripMenuItem.Click += new System.EventHandler(this.darowiznyToolStripMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem2
            // 
            resources.ApplyResources(this.oProgramieToolStripMenuItem2, "oProgramieToolStripMenuItem2");
            this.oProgramieToolStripMenuItem2.Image = global::MWEATHERVISTA.Properties.Resources.ikona;
            this.oProgramieToolStripMenuItem2.Name = "oProgramieToolStripMenuItem2";
            this.oProgramieToolStripMenuItem2.Click += new System.EventHandler(this.oProgramieToolStripMenuItem2_Click);
            // 
            // zakończToolStripMenuItem
            // 
            this.zakończToolStripMenuItem.Image = global::MWEATHERVISTA.Properties.Resources.x;
            this.zakończToolStripMenuItem.Name = "zakończToolStripMenuItem";
            resources.ApplyResources(this.zakończToolStripMenuItem, "zakończToolStripMenuItem");
            this.zakończToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
            // 
            // licznik
            // 
            this.licznik.Interval = 10000;
            this.licznik.Tick += new System.EventHandler(this.button2_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.BurlyWood;
            this.label10.Name = "label10";
            // 
            // labelDzisiaj
            // 
            resources.ApplyResources(this.labelDzisiaj, "labelDzisiaj");
            this.labelDzisiaj.BackColor = System.Drawing.Color.Transparent;
            this.labelDzisiaj.Name = "labelDzisiaj";
            // 
            // labelJutro
            // 
            resources.ApplyResources(this.labelJutro, "labelJutro");
            this.labelJutro.BackColor = System.Drawing.Color.Transparent;
            this.labelJutro.Name = "labelJutro";
            // 
            // labelPojutrze
            // 
            resources.ApplyResources(this.labelPojutrze, "labelPojutrze");
            this.labelPojutrze.BackColor = System.Drawing.Color.Transparent;
            this.labelPojutrze.Name = "labelPojutrze";
            // 
            // labelOffline
            // 
            resources.ApplyResources(this.labelOffline, "labelOffline");
            this.labelOffline.BackColor = System.Drawing.Color.Transparent;
            this.labelOffline.ForeColor = System.Drawing.Color.Maroon;
            this.labelOffline.Name = "labelOffline";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.licz);
            // 
            // labData
            // 
            resources.ApplyResources(this.labData, "labData");
            this.labData.BackColor = System.Drawing.Color.Transparent;
            this.labData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labData.Name = "labData";
            this.labData.Click += new System.EventHandler(this.labData_Click);
            // 
            // data
            // 
            this.data.Tick += new System.EventHandler(this.data_Tick);
            // 
            // labelNews
            // 
            resources.ApplyResources(this.labelNews, "labelNews");
            this.labelNews.BackColor = System.Drawing.Color.Transparent;
            this.labelNews.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNews.ForeColor = System.Drawing.Color.Maroon;
            this.labelNews.Name = "labelNews";
            this.labelNews.Click += new System.EventHandler(this.labelNews_Click);
            // 
            // notifyIcon2
            // 
            this.notifyIcon2.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon2.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDown);
            this.notifyIcon2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseMove);
            // 
            // labNajW
            // 
            resources.ApplyResources(this.labNajW, "labNajW");
            this.labNajW.BackColor = System.Drawing.Color.Transparent;
            this.labNajW.Name = "labNajW";
            // 
            // labNajN
            // 
            resources.ApplyResources(this.labNajN, "labNajN");
            this.labNajN.BackColor = System.Drawing.Color.Transparent;
            this.labNajN.Name = "labNajN";
            // 
            // labelDlugoscDnia
            // 
            resources.ApplyResources(this.labelDlugoscDnia, "labelDlugoscDnia");
            this.labelDlugoscDnia.BackColor = System.Drawing.Color.Transparent;
            this.labelDlugoscDnia.Name = "labelDlugoscDnia";
            // 
            // labT1
            // 
            resources.ApplyResources(this.labT1, "labT1");
            this.labT1.BackColor = System.Drawing.Color.Transparent;
            this.labT1.Name = "labT1";
            // 
            // labT3
            // 
            resources.ApplyResources(this.labT3, "labT3");
            this.labT3.BackColor = System.Drawing.Color.Transparent;
            this.labT3.Name = "labT3";
            // 
            // labT2
            // 
            resources.ApplyResources(this.labT2, "labT2");
            this.labT2.BackColor = System.Drawing.Color.Transparent;
            this.labT2.Name = "labT2";
            // 
            // Pobierz
            // 
            this.Pobierz.Interval = 60000;
            this.Pobierz.Tick += new System.EventHandler(this.Pobierz_Tick);
            // 
            // labelLadowanie
            // 
            resources.ApplyResources(this.labelLadowanie, "labelLadowanie");
            this.labelLadowanie.BackColor = System.Drawing.Color.Transparent;
            this.labelLadowanie.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.labelLadowanie.Name = "labelLadowanie";
            // 
            // labSr
            // 
            resources.ApplyResources(this.labSr, "labSr");
            this.labSr.BackColor = System.Drawing.Color.Transparent;
            this.labSr.Name = "labSr";
            // 
            // labelOpady
            // 
            resources.ApplyResources(this.labelOpady, "labelOpady");
            this.labelOpady.BackColor = System.Drawing.Color.Transparent;
            this.labelOpady.Name = "labelOpady";
            // 
            // labelSnieg
            // 
            resources.ApplyResources(this.labelSnieg, "labelSnieg");
            this.labelSnieg.BackColor = System.Drawing.Color.Transparent;
            this.labelSnieg.Name = "labelSnieg";
            // 
            // loginTimer
            // 
            this.loginTimer.Enabled = true;
            this.loginTimer.Interval = 1000;
            this.loginTimer.Tick += new System.EventHandler(this.loginTimer_Tick);
            // 
            // labelWidocznosc
            // 
            resources.ApplyResources(this.labelWidocznosc, "labelWidocznosc");
            this.labelWidocznosc.BackColor = System.Drawing.Color.Transparent;
            this.labelWidocznosc.Name = "labelWidocznosc";
            // 
            // labelLiveT
            // 
            resources.ApplyResources(this.labelLiveT, "labelLiveT");
            this.labelLiveT.BackColor = System.Drawing.Color.Transparent;
            this.labelLiveT.Name = "labelLiveT";
            // 
            // labelLiveN
            // 
            resources.ApplyResources(this.labelLiveN, "labelLiveN");
            this.labelLiveN.BackColor = System.Drawing.Color.Transparent;
            this.labelLiveN.Name = "labelLiveN";
            // 
            // labelLiveG
            // 
            resources.ApplyResources(this.labelLiveG, "labelLiveG");
            this.labelLiveG.BackColor = System.Drawing.Color.Transparent;
            this.labelLiveG.Name = "labelLiveG";
            // 
            // timerReklama
            // 
            this.timerReklama.Interval = 1500;
            this.timerReklama.Tick += new System.EventHandler(this.timerReklama_Tick);
            // 
            // labelBlad
            // 
            resources.ApplyResources(this.labelBlad, "labelBlad");
            this.labelBlad.BackColor = System.Drawing.Color.Transparent;
            this.labelBlad.ForeColor = System.Drawing.Color.Maroon;
            this.labelBlad.Name = "labelBlad";
            // 
            // MainWorker
            // 
            this.MainWorker.WorkerReportsProgress = true;
            this.MainWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MainWorker_DoWork);
            this.MainWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MainWorker_RunWorkerCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureLane
            // 
            this.pictureLane.BackColor = System.Drawing.Color.Transparent;
            this.pictureLane.BackgroundImage = global::MWEATHERVISTA.Properties.Resources.lane;
            resources.ApplyResources(this.pictureLane, "pictureLane");
            this.pictureLane.Name = "pictureLane";
            this.pictureLane.TabStop = false;
            // 
            // picturePN
            // 
            this.picturePN.BackColor = System.Drawing.Color.Transparent;
            this.picturePN.BackgroundImage = global::MWEATHERVISTA.Properties.Resources.strzalka_Pdis;
            resources.ApplyResources(this.picturePN, "picturePN");
            this.picturePN.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picturePN.Name = "picturePN";
            this.picturePN.TabStop = false;
            // 
            // pictureLN
            // 
            this.pictureLN.BackColor = System.Drawing.Color.Transparent;
            this.pictureLN.BackgroundImage = global::MWEATHERVISTA.Properties.Resources.strzalka_Ldis;
            resources.ApplyResources(this.pictureLN, "pictureLN");
            this.pictureLN.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureLN.Name = "pictureLN";
            this.pictureLN.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureLewa
            // 
            this.pictureLewa.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureLewa, "pictureLewa");
            this.pictureLewa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureLewa.Name = "pictureLewa";
            this.pictureLewa.TabStop = false;
            this.pictureLewa.Click += new System.EventHandler(this.pictureLewa_Click);
            this.pictureLewa.MouseLeave += new System.EventHandler(this.pictureStrzalkaL_MouseLeave);
            this.pictureLewa.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureStrzalkaL_MouseMove);
            // 
            // pictureVol
            // 
            this.pictureVol.BackColor = System.Drawing.Color.Transparent;
            this.pictureVol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureVol.Image = global::MWEATHERVISTA.Properties.Resources.volon;
            resources.ApplyResources(this.pictureVol, "pictureVol");
            this.pictureVol.Name = "pictureVol";
            this.pictureVol.TabStop = false;
            this.pictureVol.Click += new System.EventHandler(this.pictureVol_Click);
            // 
            // pictureTendencja
            // 
            this.pictureTendencja.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureTendencja, "pictureTendencja");
            this.pictureTendencja.Name = "pictureTendencja";
            this.pictureTendencja.TabStop = false;
            // 
            // picturePrawa
            // 
            this.picturePrawa.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picturePrawa, "picturePrawa");
            this.picturePrawa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picturePrawa.Name = "picturePrawa";
            this.picturePrawa.TabStop = false;
            this.picturePrawa.Click += new System.EventHandler(this.picturePrawa_Click);
            this.picturePrawa.MouseLeave += new System.EventHandler(this.pictureStrzalkaP_MouseLeave);
            this.picturePrawa.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureStrzalkaP_MouseMove);
            // 
            // pictureLiveP
            // 
            this.pictureLiveP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureLiveP, "pictureLiveP");
            this.pictureLiveP.Name = "pictureLiveP";
            this.pictureLiveP.TabStop = false;
            // 
            // pictureSnieg
            // 
            this.pictureSnieg.BackColor = System.Drawing.Color.Transparent;
            this.pictureSnieg.Image = global::MWEATHERVISTA.Properties.Resources.platek;
            resources.ApplyResources(this.pictureSnieg, "pictureSnieg");
            this.pictureSnieg.Name = "pictureSnieg";
            this.pictureSnieg.TabStop = false;
            // 
            // pictureDlugosc
            // 
            this.pictureDlugosc.BackColor = System.Drawing.Color.Transparent;
            this.pictureDlugosc.Image = global::MWEATHERVISTA.Properties.Resources.dzien1;
            resources.ApplyResources(this.pictureDlugosc, "pictureDlugosc");
            this.pictureDlugosc.Name = "pictureDlugosc";
            this.pictureDlugosc.TabStop = false;
            // 
            // pictureOpady
            // 
            this.pictureOpady.BackColor = System.Drawing.Color.Transparent;
            this.pictureOpady.Image = global::MWEATHERVISTA.Properties.Resources.kropla;
            resources.ApplyResources(this.pictureOpady, "pictureOpady");
            this.pictureOpady.Name = "pictureOpady";
            this.pictureOpady.TabStop = false;
            // 
            // pictureZachod
            // 
            this.pictureZachod.BackColor = System.Drawing.Color.Transparent;
            this.pictureZachod.Image = global::MWEATHERVISTA.Properties.Resources.zachod1;
            resources.ApplyResources(this.pictureZachod, "pictureZachod");
            this.pictureZachod.Name = "pictureZachod";
            this.pictureZachod.TabStop = false;
            // 
            // pictureCisnienie
            // 
            this.pictureCisnienie.BackColor = System.Drawing.Color.Transparent;
            this.pictureCisnienie.Image = global::MWEATHERVISTA.Properties.Resources.cisnienie;
            resources.ApplyResources(this.pictureCisnienie, "pictureCisnienie");
            this.pictureCisnienie.Name = "pictureCisnienie";
            this.pictureCisnienie.TabStop = false;
            // 
            // pictureWschod
            // 
            this.pictureWschod.BackColor = System.Drawing.Color.Transparent;
            this.pictureWschod.Image = global::MWEATHERVISTA.Properties.Resources.wschod;
            resources.ApplyResources(this.pictureWschod, "pictureWschod");
            this.pictureWschod.Name = "pictureWschod";
            this.pictureWschod.TabStop = false;
            // 
            // picWieczor
            // 
            this.picWieczor.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picWieczor, "picWieczor");
            this.picWieczor.Name = "picWieczor";
            this.picWieczor.TabStop = false;
            // 
            // picPoludnie
            // 
            this.picPoludnie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPoludnie, "picPoludnie");
            this.picPoludnie.Name = "picPoludnie";
            this.picPoludnie.TabStop = false;
            // 
            // picRano
            // 
            this.picRano.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picRano, "picRano");
            this.picRano.Name = "picRano";
            this.picRano.TabStop = false;
            // 
            // pictureNews
            // 
            this.pictureNews.BackColor = System.Drawing.Color.Transparent;
            this.pictureNews.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureNews.Image = global::MWEATHERVISTA.Properties.Resources.x;
            resources.ApplyResources(this.pictureNews, "pictureNews");
            this.pictureNews.Name = "pictureNews";
            this.pictureNews.TabStop = false;
            this.pictureNews.Click += new System.EventHandler(this.pictureNews_Click);
            // 
            // pictureNajN
            // 
            this.pictureNajN.BackColor = System.Drawing.Color.Transparent;
            this.pictureNajN.Image = global::MWEATHERVISTA.Properties.Resources.tempNN1;
            resources.ApplyResources(this.pictureNajN, "pictureNajN");
            this.pictureNajN.Name = "pictureNajN";
            this.pictureNajN.TabStop = false;
            // 
            // pictureNajW
            // 
            this.pictureNajW.BackColor = System.Drawing.Color.Transparent;
            this.pictureNajW.Image = global::MWEATHERVISTA.Properties.Resources.tempNW1;
            resources.ApplyResources(this.pictureNajW, "pictureNajW");
            this.pictureNajW.Name = "pictureNajW";
            this.pictureNajW.TabStop = false;
            // 
            // pictureOffline
            // 
            this.pictureOffline.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureOffline, "pictureOffline");
            this.pictureOffline.Name = "pictureOffline";
            this.pictureOffline.TabStop = false;
            // 
            // picturePojutrze
            // 
            this.picturePojutrze.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picturePojutrze, "picturePojutrze");
            this.picturePojutrze.Name = "picturePojutrze";
            this.picturePojutrze.TabStop = false;
            // 
            // pictureJutro
            // 
            this.pictureJutro.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureJutro, "pictureJutro");
            this.pictureJutro.Name = "pictureJutro";
            this.pictureJutro.TabStop = false;
            // 
            // FazaObrazek
            // 
            this.FazaObrazek.BackColor = System.Drawing.Color.Transparent;
            this.FazaObrazek.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.FazaObrazek, "FazaObrazek");
            this.FazaObrazek.Name = "FazaObrazek";
            this.FazaObrazek.TabStop = false;
            this.FazaObrazek.Click += new System.EventHandler(this.FazaObrazek_Click);
            // 
            // pictureDzisiaj
            // 
            this.pictureDzisiaj.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureDzisiaj, "pictureDzisiaj");
            this.pictureDzisiaj.Name = "pictureDzisiaj";
            this.pictureDzisiaj.TabStop = false;
            // 
            // pictureWiatr
            // 
            this.pictureWiatr.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureWiatr, "pictureWiatr");
            this.pictureWiatr.Name = "pictureWiatr";
            this.pictureWiatr.TabStop = false;
            // 
            // warunki
            // 
            this.warunki.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.warunki, "warunki");
            this.warunki.ErrorImage = global::MWEATHERVISTA.Properties.Resources.brak;
            this.warunki.Image = global::MWEATHERVISTA.Properties.Resources.brak;
            this.warunki.InitialImage = global::MWEATHERVISTA.Properties.Resources.brak;
            this.warunki.Name = "warunki";
            this.warunki.TabStop = false;
            // 
            // pictureSr
            // 
            this.pictureSr.BackColor = System.Drawing.Color.Transparent;
            this.pictureSr.Image = global::MWEATHERVISTA.Properties.Resources.tempS;
            resources.ApplyResources(this.pictureSr, "pictureSr");
            this.pictureSr.Name = "pictureSr";
            this.pictureSr.TabStop = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.Image = global::MWEATHERVISTA.Properties.Resources.Refresh1;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // menuWiecej
            // 
            this.menuWiecej.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.menuWiecej.Name = "menuWiecej";
            resources.ApplyResources(this.menuWiecej, "menuWiecej");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureLane);
            this.Controls.Add(this.labelBlad);
            this.Controls.Add(this.labelLiveN);
            this.Controls.Add(this.picturePN);
            this.Controls.Add(this.labelLiveG);
            this.Controls.Add(this.pictureLN);
            this.Controls.Add(this.labelLadowanie);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureLewa);
            this.Controls.Add(this.pictureTendencja);
            this.Controls.Add(this.picturePrawa);
            this.Controls.Add(this.pictureVol);
            this.Controls.Add(this.labelWidocznosc);
            this.Controls.Add(this.labSr);
            this.Controls.Add(this.pictureLiveP);
            this.Controls.Add(this.labelLiveT);
            this.Controls.Add(this.labelSnieg);
            this.Controls.Add(this.pictureSnieg);
            this.Controls.Add(this.labelOpady);
            this.Controls.Add(this.pictureDlugosc);
            this.Controls.Add(this.pictureOpady);
            this.Controls.Add(this.pictureZachod);
            this.Controls.Add(this.labT1);
            this.Controls.Add(this.pictureCisnienie);
            this.Controls.Add(this.pictureWschod);
            this.Controls.Add(this.labT3);
            this.Controls.Add(this.labT2);
            this.Controls.Add(this.picWieczor);
            this.Controls.Add(this.picPoludnie);
            this.Controls.Add(this.picRano);
            this.Controls.Add(this.labNajN);
            this.Controls.Add(this.labelDlugoscDnia);
            this.Controls.Add(this.pictureNews);
            this.Controls.Add(this.pictureNajN);
            this.Controls.Add(this.pictureNajW);
            this.Controls.Add(this.labData);
            this.Controls.Add(this.labNajW);
            this.Controls.Add(this.labelOffline);
            this.Controls.Add(this.labelNews);
            this.Controls.Add(this.pictureOffline);
            this.Controls.Add(this.labelDzisiaj);
            this.Controls.Add(this.labelPojutrze);
            this.Controls.Add(this.labelJutro);
            this.Controls.Add(this.picturePojutrze);
            this.Controls.Add(this.pictureJutro);
            this.Controls.Add(this.FazaObrazek);
            this.Controls.Add(this.pictureDzisiaj);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pictureWiatr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.warunki);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureSr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.labelMiasto);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KlawiszF5);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLewa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTendencja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePrawa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLiveP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSnieg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDlugosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOpady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureZachod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCisnienie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWschod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWieczor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPoludnie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNajN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNajW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOffline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePojutrze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJutro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FazaObrazek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDzisiaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWiatr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warunki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSr)).EndInit();
            this.menuWiecej.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }

}
