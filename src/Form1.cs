/*
 * Builds a text configuration file of "key=value" lines for devices on a serial line, from what
 * the user picks in a Windows Forms window. Choosing a device enables the parameter boxes, and
 * ticking a group box enables its twelve channel boxes. SelectedLines turns the ticked boxes into
 * lines. GenPort replaces the port line, GenConfig overwrites the file, addtofile appends to it,
 * and rebuildfile keeps only the lines still ticked in loadedfile. Each of these then calls
 * loadfile_Click, which is also the form's Load handler, so both lists on the right are refilled
 * from the file after every write.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;
namespace Parameters
{
  public partial class Form1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Its Text is written as the second field of every variable line, and picking an item is what
    /// enables GenConfig, addtofile and all parameter boxes.
    /// </summary>
    private System.Windows.Forms.ComboBox datname;
    /// <summary>
    /// Its Text goes into the port line as typed, with no check. It starts as "COM3", so a port
    /// line can be written even if the connection section was never enabled.
    /// </summary>
    private System.Windows.Forms.ComboBox comname;
    private System.Windows.Forms.Label dattitle;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button GenPort;
    private System.Windows.Forms.Button GenConfig;
    private System.Windows.Forms.CheckBox temperature;
    /// <summary>
    /// t1 to t12, u1 to u12 and p1 to p12 are found by name in Channels. Renaming one, or moving it
    /// off the form into a container, breaks that lookup.
    /// </summary>
    private System.Windows.Forms.CheckBox t1;
    private System.Windows.Forms.CheckBox t2;
    private System.Windows.Forms.CheckBox t3;
    private System.Windows.Forms.CheckBox t4;
    private System.Windows.Forms.CheckBox ustavka;
    private System.Windows.Forms.CheckBox u1;
    private System.Windows.Forms.CheckBox u2;
    private System.Windows.Forms.CheckBox u3;
    private System.Windows.Forms.CheckBox u4;
    private System.Windows.Forms.CheckBox power;
    private System.Windows.Forms.CheckBox p1;
    private System.Windows.Forms.CheckBox p2;
    private System.Windows.Forms.CheckBox p3;
    private System.Windows.Forms.CheckBox p4;
    private System.Windows.Forms.CheckBox channelcount;
    private System.Windows.Forms.CheckBox model;
    private System.Windows.Forms.CheckBox softversion;
    private System.Windows.Forms.CheckBox networkaddr;
    private System.Windows.Forms.CheckBox datetime;
    private System.Windows.Forms.CheckBox zadustavka;
    private System.Windows.Forms.CheckBox regulating;
    private System.Windows.Forms.CheckBox koefficient;
    private System.Windows.Forms.CheckBox tintegr;
    private System.Windows.Forms.CheckBox tdiff;
    private System.Windows.Forms.CheckBox zakonreg;
    private System.Windows.Forms.CheckBox avariyaa;
    private System.Windows.Forms.CheckBox avariyab;
    private System.Windows.Forms.CheckBox tarch;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// The selected address is written after "=" in each variable line and also seeds the prefix
    /// text.
    /// </summary>
    private System.Windows.Forms.ComboBox term_addr;
    private System.Windows.Forms.Button rebuildfile;
    private System.Windows.Forms.Button loadfile;
    /// <summary>
    /// Mirrors config.txt line by line. Unticking a line here only takes effect when rebuildfile
    /// writes the file.
    /// </summary>
    private System.Windows.Forms.CheckedListBox loadedfile;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button addtofile;
    private System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.Label channel;
    /// <summary>
    /// Starts empty, so until an address is picked, lines begin with the bare box name, for example
    /// "t1=1;...". Any text typed here is used as is.
    /// </summary>
    private System.Windows.Forms.TextBox prefix;
    private System.Windows.Forms.Label labelprefix;
    private System.Windows.Forms.Label labelnames;
    /// <summary>
    /// Holds the part before the first "=" of each non-port line, in file order. Duplicates in the
    /// file show up as duplicates here.
    /// </summary>
    private System.Windows.Forms.ListBox names;
    private System.Windows.Forms.ListBox listBox2;
    private System.Windows.Forms.Label nam;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label td;
    private System.Windows.Forms.Label labelspeed;
    private System.Windows.Forms.ComboBox speed;
    private System.Windows.Forms.CheckBox checkconnection;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.CheckBox t5;
    private System.Windows.Forms.CheckBox t6;
    private System.Windows.Forms.CheckBox t7;
    private System.Windows.Forms.CheckBox t8;
    private System.Windows.Forms.CheckBox t9;
    private System.Windows.Forms.CheckBox t10;
    private System.Windows.Forms.CheckBox t11;
    private System.Windows.Forms.CheckBox t12;
    private System.Windows.Forms.CheckBox u12;
    private System.Windows.Forms.CheckBox u11;
    private System.Windows.Forms.CheckBox u10;
    private System.Windows.Forms.CheckBox u9;
    private System.Windows.Forms.CheckBox u8;
    private System.Windows.Forms.CheckBox u7;
    private System.Windows.Forms.CheckBox u6;
    private System.Windows.Forms.CheckBox u5;
    private System.Windows.Forms.CheckBox p12;
    private System.Windows.Forms.CheckBox p11;
    private System.Windows.Forms.CheckBox p10;
    private System.Windows.Forms.CheckBox p9;
    private System.Windows.Forms.CheckBox p8;
    private System.Windows.Forms.CheckBox p7;
    private System.Windows.Forms.CheckBox p6;
    private System.Windows.Forms.CheckBox p5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// InitializeComponent also hooks the form's Load event to loadfile_Click, so an existing
    /// config.txt is listed as soon as the window opens.
    /// </summary>
    public Form1()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // components stays null unless designer code creates it, so the check is needed before
        // disposing.
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.datname = new System.Windows.Forms.ComboBox();
            this.comname = new System.Windows.Forms.ComboBox();
            this.dattitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GenPort = new System.Windows.Forms.Button();
            this.GenConfig = new System.Windows.Forms.Button();
            this.temperature = new System.Windows.Forms.CheckBox();
            this.t1 = new System.Windows.Forms.CheckBox();
            this.t2 = new System.Windows.Forms.CheckBox();
            this.t3 = new System.Windows.Forms.CheckBox();
            this.t4 = new System.Windows.Forms.CheckBox();
            this.ustavka = new System.Windows.Forms.CheckBox();
            this.u1 = new System.Windows.Forms.CheckBox();
            this.u2 = new System.Windows.Forms.CheckBox();
            this.u3 = new System.Windows.Forms.CheckBox();
            this.u4 = new System.Windows.Forms.CheckBox();
            this.power = new System.Windows.Forms.CheckBox();
            this.p1 = new System.Windows.Forms.CheckBox();
            this.p2 = new System.Windows.Forms.CheckBox();
            this.p3 = new System.Windows.Forms.CheckBox();
            this.p4 = new System.Windows.Forms.CheckBox();
            this.channelcount = new System.Windows.Forms.CheckBox();
            this.model = new System.Windows.Forms.CheckBox();
            this.softversion = new System.Windows.Forms.CheckBox();
            this.networkaddr = new System.Windows.Forms.CheckBox();
            this.datetime = new System.Windows.Forms.CheckBox();
            this.zadustavka = new System.Windows.Forms.CheckBox();
            this.regulating = new System.Windows.Forms.CheckBox();
            this.koefficient = new System.Windows.Forms.CheckBox();
            this.tintegr = new System.Windows.Forms.CheckBox();
            this.tdiff = new System.Windows.Forms.CheckBox();
            this.zakonreg = new System.Windows.Forms.CheckBox();
            this.avariyaa = new System.Windows.Forms.CheckBox();
            this.avariyab = new System.Windows.Forms.CheckBox();
            this.tarch = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.term_addr = new System.Windows.Forms.ComboBox();
            this.rebuildfile = new System.Windows.Forms.Button();
            this.loadfile = new System.Windows.Forms.Button();
            this.loadedfile = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.addtofile = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.channel = new System.Windows.Forms.Label();
            this.prefix = new System.Windows.Forms.TextBox();
            this.labelprefix = new System.Windows.Forms.Label();
            this.labelnames = new System.Windows.Forms.Label();
            this.names = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.nam = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.td = new System.Windows.Forms.Label();
            this.labelspeed = new System.Windows.Forms.Label();
            this.speed = new System.Windows.Forms.ComboBox();
            this.checkconnection = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.t5 = new System.Windows.Forms.CheckBox();
            this.t6 = new System.Windows.Forms.CheckBox();
            this.t7 = new System.Windows.Forms.CheckBox();
            this.t8 = new System.Windows.Forms.CheckBox();
            this.t9 = new System.Windows.Forms.CheckBox();
            this.t10 = new System.Windows.Forms.CheckBox();
            this.t11 = new System.Windows.Forms.CheckBox();
            this.t12 = new System.Windows.Forms.CheckBox();
            this.u12 = new System.Windows.Forms.CheckBox();
            this.u11 = new System.Windows.Forms.CheckBox();
            this.u10 = new System.Windows.Forms.CheckBox();
            this.u9 = new System.Windows.Forms.CheckBox();
            this.u8 = new System.Windows.Forms.CheckBox();
            this.u7 = new System.Windows.Forms.CheckBox();
            this.u6 = new System.Windows.Forms.CheckBox();
            this.u5 = new System.Windows.Forms.CheckBox();
            this.p12 = new System.Windows.Forms.CheckBox();
            this.p11 = new System.Windows.Forms.CheckBox();
            this.p10 = new System.Windows.Forms.CheckBox();
            this.p9 = new System.Windows.Forms.CheckBox();
            this.p8 = new System.Windows.Forms.CheckBox();
            this.p7 = new System.Windows.Forms.CheckBox();
            this.p6 = new System.Windows.Forms.CheckBox();
            this.p5 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // datname
            // 
            this.datname.FormattingEnabled = true;
            this.datname.Items.AddRange(new object[] {
            "Термодат-11М3",
            "Термодат-12",
            "Свой прибор"});
            this.datname.Location = new System.Drawing.Point(249, 65);
            this.datname.Name = "datname";
            this.datname.Size = new System.Drawing.Size(144, 21);
            this.datname.TabIndex = 0;
            this.datname.Text = "Выберите прибор";
            this.datname.SelectedIndexChanged += new System.EventHandler(this.Datname_SelectedIndexChanged);
            // 
            // comname
            // 
            this.comname.Enabled = false;
            this.comname.FormattingEnabled = true;
            this.comname.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.comname.Location = new System.Drawing.Point(12, 49);
            this.comname.Name = "comname";
            this.comname.Size = new System.Drawing.Size(70, 21);
            this.comname.Sorted = true;
            this.comname.TabIndex = 1;
            this.comname.Text = "COM3";
            // 
            // dattitle
            // 
            this.dattitle.AutoSize = true;
            this.dattitle.Location = new System.Drawing.Point(246, 49);
            this.dattitle.Name = "dattitle";
            this.dattitle.Size = new System.Drawing.Size(102, 13);
            this.dattitle.TabIndex = 2;
            this.dattitle.Text = "Название прибора";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "COM Port";
            // 
            // GenPort
            // 
            this.GenPort.Enabled = false;
            this.GenPort.Location = new System.Drawing.Point(12, 76);
            this.GenPort.Name = "GenPort";
            this.GenPort.Size = new System.Drawing.Size(218, 23);
            this.GenPort.TabIndex = 4;
            this.GenPort.Text = "Настроить соединение";
            this.GenPort.UseVisualStyleBackColor = true;
            this.GenPort.Click += new System.EventHandler(this.GenPort_Click);
            // 
            // GenConfig
            // 
            this.GenConfig.Enabled = false;
            this.GenConfig.Location = new System.Drawing.Point(249, 23);
            this.GenConfig.Name = "GenConfig";
            this.GenConfig.Size = new System.Drawing.Size(168, 23);
            this.GenConfig.TabIndex = 5;
            this.GenConfig.Text = "Создать новый файл >>";
            this.GenConfig.UseVisualStyleBackColor = true;
            this.GenConfig.Click += new System.EventHandler(this.GenConfig_Click);
            // 
            // temperature
            // 
            this.temperature.AutoSize = true;
            this.temperature.Enabled = false;
            this.temperature.Location = new System.Drawing.Point(12, 148);
            this.temperature.Name = "temperature";
            this.temperature.Size = new System.Drawing.Size(139, 17);
            this.temperature.TabIndex = 6;
            this.temperature.Text = "Текущая температура";
            this.temperature.UseVisualStyleBackColor = true;
            this.temperature.CheckedChanged += new System.EventHandler(this.temperature_CheckedChanged);
            // 
            // t1
            // 
            this.t1.AutoSize = true;
            this.t1.Enabled = false;
            this.t1.Location = new System.Drawing.Point(157, 149);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(15, 14);
            this.t1.TabIndex = 7;
            this.t1.UseVisualStyleBackColor = true;
            this.t1.CheckedChanged += new System.EventHandler(this.t1_CheckedChanged);
            // 
            // t2
            // 
            this.t2.AutoSize = true;
            this.t2.Enabled = false;
            this.t2.Location = new System.Drawing.Point(178, 149);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(15, 14);
            this.t2.TabIndex = 9;
            this.t2.UseVisualStyleBackColor = true;
            // 
            // t3
            // 
            this.t3.AutoSize = true;
            this.t3.Enabled = false;
            this.t3.Location = new System.Drawing.Point(199, 149);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(15, 14);
            this.t3.TabIndex = 10;
            this.t3.UseVisualStyleBackColor = true;
            // 
            // t4
            // 
            this.t4.AutoSize = true;
            this.t4.Enabled = false;
            this.t4.Location = new System.Drawing.Point(220, 149);
            this.t4.Name = "t4";
            this.t4.Size = new System.Drawing.Size(15, 14);
            this.t4.TabIndex = 11;
            this.t4.UseVisualStyleBackColor = true;
            // 
            // ustavka
            // 
            this.ustavka.AutoSize = true;
            this.ustavka.Enabled = false;
            this.ustavka.Location = new System.Drawing.Point(12, 171);
            this.ustavka.Name = "ustavka";
            this.ustavka.Size = new System.Drawing.Size(114, 17);
            this.ustavka.TabIndex = 12;
            this.ustavka.Text = "Текущая уставка";
            this.ustavka.UseVisualStyleBackColor = true;
            this.ustavka.CheckedChanged += new System.EventHandler(this.ustavka_CheckedChanged);
            // 
            // u1
            // 
            this.u1.AutoSize = true;
            this.u1.Enabled = false;
            this.u1.Location = new System.Drawing.Point(157, 172);
            this.u1.Name = "u1";
            this.u1.Size = new System.Drawing.Size(15, 14);
            this.u1.TabIndex = 13;
            this.u1.UseVisualStyleBackColor = true;
            // 
            // u2
            // 
            this.u2.AutoSize = true;
            this.u2.Enabled = false;
            this.u2.Location = new System.Drawing.Point(178, 172);
            this.u2.Name = "u2";
            this.u2.Size = new System.Drawing.Size(15, 14);
            this.u2.TabIndex = 14;
            this.u2.UseVisualStyleBackColor = true;
            // 
            // u3
            // 
            this.u3.AutoSize = true;
            this.u3.Enabled = false;
            this.u3.Location = new System.Drawing.Point(199, 172);
            this.u3.Name = "u3";
            this.u3.Size = new System.Drawing.Size(15, 14);
            this.u3.TabIndex = 15;
            this.u3.UseVisualStyleBackColor = true;
            // 
            // u4
            // 
            this.u4.AutoSize = true;
            this.u4.Enabled = false;
            this.u4.Location = new System.Drawing.Point(220, 172);
            this.u4.Name = "u4";
            this.u4.Size = new System.Drawing.Size(15, 14);
            this.u4.TabIndex = 16;
            this.u4.UseVisualStyleBackColor = true;
            // 
            // power
            // 
            this.power.AutoSize = true;
            this.power.Enabled = false;
            this.power.Location = new System.Drawing.Point(12, 194);
            this.power.Name = "power";
            this.power.Size = new System.Drawing.Size(126, 17);
            this.power.TabIndex = 17;
            this.power.Text = "Текущая мощность";
            this.power.UseVisualStyleBackColor = true;
            this.power.CheckedChanged += new System.EventHandler(this.power_CheckedChanged);
            // 
            // p1
            // 
            this.p1.AutoSize = true;
            this.p1.Enabled = false;
            this.p1.Location = new System.Drawing.Point(157, 195);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(15, 14);
            this.p1.TabIndex = 18;
            this.p1.UseVisualStyleBackColor = true;
            this.p1.CheckedChanged += new System.EventHandler(this.p1_CheckedChanged);
            // 
            // p2
            // 
            this.p2.AutoSize = true;
            this.p2.Enabled = false;
            this.p2.Location = new System.Drawing.Point(178, 195);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(15, 14);
            this.p2.TabIndex = 19;
            this.p2.UseVisualStyleBackColor = true;
            // 
            // p3
            // 
            this.p3.AutoSize = true;
            this.p3.Enabled = false;
            this.p3.Location = new System.Drawing.Point(200, 195);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(15, 14);
            this.p3.TabIndex = 20;
            this.p3.UseVisualStyleBackColor = true;
            // 
            // p4
            // 
            this.p4.AutoSize = true;
            this.p4.Enabled = false;
            this.p4.Location = new System.Drawing.Point(220, 195);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(15, 14);
            this.p4.TabIndex = 21;
            this.p4.UseVisualStyleBackColor = true;
            // 
            // channelcount
            // 
            this.channelcount.AutoSize = true;
            this.channelcount.Enabled = false;
            this.channelcount.Location = new System.Drawing.Point(12, 217);
            this.channelcount.Name = "channelcount";
            this.channelcount.Size = new System.Drawing.Size(130, 17);
            this.channelcount.TabIndex = 22;
            this.channelcount.Text = "Количество каналов";
            this.channelcount.UseVisualStyleBackColor = true;
            // 
            // model
            // 
            this.model.AutoSize = true;
            this.model.Enabled = false;
            this.model.Location = new System.Drawing.Point(249, 217);
            this.model.Name = "model";
            this.model.Size = new System.Drawing.Size(110, 17);
            this.model.TabIndex = 23;
            this.model.Text = "Модель прибора";
            this.model.UseVisualStyleBackColor = true;
            // 
            // softversion
            // 
            this.softversion.AutoSize = true;
            this.softversion.Enabled = false;
            this.softversion.Location = new System.Drawing.Point(12, 240);
            this.softversion.Name = "softversion";
            this.softversion.Size = new System.Drawing.Size(82, 17);
            this.softversion.TabIndex = 24;
            this.softversion.Text = "Версия ПО";
            this.softversion.UseVisualStyleBackColor = true;
            // 
            // networkaddr
            // 
            this.networkaddr.AutoSize = true;
            this.networkaddr.Enabled = false;
            this.networkaddr.Location = new System.Drawing.Point(249, 240);
            this.networkaddr.Name = "networkaddr";
            this.networkaddr.Size = new System.Drawing.Size(146, 17);
            this.networkaddr.TabIndex = 25;
            this.networkaddr.Text = "Сетевой адрес прибора";
            this.networkaddr.UseVisualStyleBackColor = true;
            // 
            // datetime
            // 
            this.datetime.AutoSize = true;
            this.datetime.Enabled = false;
            this.datetime.Location = new System.Drawing.Point(12, 263);
            this.datetime.Name = "datetime";
            this.datetime.Size = new System.Drawing.Size(96, 17);
            this.datetime.TabIndex = 26;
            this.datetime.Text = "Дата и время";
            this.datetime.UseVisualStyleBackColor = true;
            // 
            // zadustavka
            // 
            this.zadustavka.AutoSize = true;
            this.zadustavka.Enabled = false;
            this.zadustavka.Location = new System.Drawing.Point(249, 286);
            this.zadustavka.Name = "zadustavka";
            this.zadustavka.Size = new System.Drawing.Size(118, 17);
            this.zadustavka.TabIndex = 27;
            this.zadustavka.Text = "Заданная уставка";
            this.zadustavka.UseVisualStyleBackColor = true;
            // 
            // regulating
            // 
            this.regulating.AutoSize = true;
            this.regulating.Enabled = false;
            this.regulating.Location = new System.Drawing.Point(12, 286);
            this.regulating.Name = "regulating";
            this.regulating.Size = new System.Drawing.Size(155, 17);
            this.regulating.TabIndex = 28;
            this.regulating.Text = "Вкл/выкл регулирование";
            this.regulating.UseVisualStyleBackColor = true;
            // 
            // koefficient
            // 
            this.koefficient.AutoSize = true;
            this.koefficient.Enabled = false;
            this.koefficient.Location = new System.Drawing.Point(249, 309);
            this.koefficient.Name = "koefficient";
            this.koefficient.Size = new System.Drawing.Size(163, 17);
            this.koefficient.TabIndex = 29;
            this.koefficient.Text = "Пропорциональный коэф-т";
            this.koefficient.UseVisualStyleBackColor = true;
            // 
            // tintegr
            // 
            this.tintegr.AutoSize = true;
            this.tintegr.Enabled = false;
            this.tintegr.Location = new System.Drawing.Point(12, 309);
            this.tintegr.Name = "tintegr";
            this.tintegr.Size = new System.Drawing.Size(144, 17);
            this.tintegr.TabIndex = 30;
            this.tintegr.Text = "Время интергирования";
            this.tintegr.UseVisualStyleBackColor = true;
            // 
            // tdiff
            // 
            this.tdiff.AutoSize = true;
            this.tdiff.Enabled = false;
            this.tdiff.Location = new System.Drawing.Point(249, 332);
            this.tdiff.Name = "tdiff";
            this.tdiff.Size = new System.Drawing.Size(168, 17);
            this.tdiff.TabIndex = 31;
            this.tdiff.Text = "Время дифференцирования";
            this.tdiff.UseVisualStyleBackColor = true;
            // 
            // zakonreg
            // 
            this.zakonreg.AutoSize = true;
            this.zakonreg.Enabled = false;
            this.zakonreg.Location = new System.Drawing.Point(12, 332);
            this.zakonreg.Name = "zakonreg";
            this.zakonreg.Size = new System.Drawing.Size(203, 17);
            this.zakonreg.TabIndex = 32;
            this.zakonreg.Text = "Закон регулирования нагревателя";
            this.zakonreg.UseVisualStyleBackColor = true;
            // 
            // avariyaa
            // 
            this.avariyaa.AutoSize = true;
            this.avariyaa.Enabled = false;
            this.avariyaa.Location = new System.Drawing.Point(12, 355);
            this.avariyaa.Name = "avariyaa";
            this.avariyaa.Size = new System.Drawing.Size(80, 17);
            this.avariyaa.TabIndex = 33;
            this.avariyaa.Text = "АВАРИЯ A";
            this.avariyaa.UseVisualStyleBackColor = true;
            // 
            // avariyab
            // 
            this.avariyab.AutoSize = true;
            this.avariyab.Enabled = false;
            this.avariyab.Location = new System.Drawing.Point(249, 355);
            this.avariyab.Name = "avariyab";
            this.avariyab.Size = new System.Drawing.Size(80, 17);
            this.avariyab.TabIndex = 34;
            this.avariyab.Text = "АВАРИЯ B";
            this.avariyab.UseVisualStyleBackColor = true;
            // 
            // tarch
            // 
            this.tarch.AutoSize = true;
            this.tarch.Enabled = false;
            this.tarch.Location = new System.Drawing.Point(249, 263);
            this.tarch.Name = "tarch";
            this.tarch.Size = new System.Drawing.Size(144, 17);
            this.tarch.TabIndex = 35;
            this.tarch.Text = "Период записи в архив";
            this.tarch.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Адрес прибора";
            // 
            // term_addr
            // 
            this.term_addr.FormattingEnabled = true;
            this.term_addr.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.term_addr.Location = new System.Drawing.Point(325, 107);
            this.term_addr.Name = "term_addr";
            this.term_addr.Size = new System.Drawing.Size(60, 21);
            this.term_addr.TabIndex = 38;
            this.term_addr.Text = "1";
            this.term_addr.SelectedIndexChanged += new System.EventHandler(this.term_addr_SelectedIndexChanged);
            // 
            // rebuildfile
            // 
            this.rebuildfile.Location = new System.Drawing.Point(423, 406);
            this.rebuildfile.Name = "rebuildfile";
            this.rebuildfile.Size = new System.Drawing.Size(302, 22);
            this.rebuildfile.TabIndex = 42;
            this.rebuildfile.Text = "Пересоздать файл";
            this.rebuildfile.UseVisualStyleBackColor = true;
            this.rebuildfile.Click += new System.EventHandler(this.rebuildfile_Click);
            // 
            // loadfile
            // 
            this.loadfile.Location = new System.Drawing.Point(731, 405);
            this.loadfile.Name = "loadfile";
            this.loadfile.Size = new System.Drawing.Size(144, 23);
            this.loadfile.TabIndex = 43;
            this.loadfile.Text = "Загрузить файл";
            this.loadfile.UseVisualStyleBackColor = true;
            this.loadfile.Visible = false;
            this.loadfile.Click += new System.EventHandler(this.loadfile_Click);
            // 
            // loadedfile
            // 
            this.loadedfile.CheckOnClick = true;
            this.loadedfile.FormattingEnabled = true;
            this.loadedfile.Location = new System.Drawing.Point(423, 21);
            this.loadedfile.Name = "loadedfile";
            this.loadedfile.Size = new System.Drawing.Size(302, 379);
            this.loadedfile.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(420, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(171, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "Состояние файла конфигурации";
            // 
            // addtofile
            // 
            this.addtofile.Enabled = false;
            this.addtofile.Location = new System.Drawing.Point(249, 377);
            this.addtofile.Name = "addtofile";
            this.addtofile.Size = new System.Drawing.Size(168, 23);
            this.addtofile.TabIndex = 46;
            this.addtofile.Text = "Добавить в файл >>";
            this.addtofile.UseVisualStyleBackColor = true;
            this.addtofile.Click += new System.EventHandler(this.addtofile_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(18, 401);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(47, 17);
            this.listBox1.TabIndex = 47;
            this.listBox1.Visible = false;
            // 
            // channel
            // 
            this.channel.AutoSize = true;
            this.channel.Location = new System.Drawing.Point(15, 391);
            this.channel.Name = "channel";
            this.channel.Size = new System.Drawing.Size(29, 13);
            this.channel.TabIndex = 48;
            this.channel.Text = "label";
            this.channel.Visible = false;
            // 
            // prefix
            // 
            this.prefix.Location = new System.Drawing.Point(249, 108);
            this.prefix.Name = "prefix";
            this.prefix.Size = new System.Drawing.Size(70, 20);
            this.prefix.TabIndex = 49;
            // 
            // labelprefix
            // 
            this.labelprefix.AutoSize = true;
            this.labelprefix.Location = new System.Drawing.Point(246, 92);
            this.labelprefix.Name = "labelprefix";
            this.labelprefix.Size = new System.Drawing.Size(53, 13);
            this.labelprefix.TabIndex = 50;
            this.labelprefix.Text = "Префикс";
            // 
            // labelnames
            // 
            this.labelnames.AutoSize = true;
            this.labelnames.Location = new System.Drawing.Point(728, 7);
            this.labelnames.Name = "labelnames";
            this.labelnames.Size = new System.Drawing.Size(107, 13);
            this.labelnames.TabIndex = 52;
            this.labelnames.Text = "Имена переменных";
            // 
            // names
            // 
            this.names.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.names.FormattingEnabled = true;
            this.names.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.names.ItemHeight = 15;
            this.names.Location = new System.Drawing.Point(731, 23);
            this.names.Name = "names";
            this.names.Size = new System.Drawing.Size(156, 379);
            this.names.TabIndex = 53;
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(68, 391);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(43, 17);
            this.listBox2.TabIndex = 54;
            this.listBox2.Visible = false;
            // 
            // nam
            // 
            this.nam.AutoSize = true;
            this.nam.Location = new System.Drawing.Point(68, 406);
            this.nam.Name = "nam";
            this.nam.Size = new System.Drawing.Size(35, 13);
            this.nam.TabIndex = 55;
            this.nam.Text = "label5";
            this.nam.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(117, 391);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // td
            // 
            this.td.AutoSize = true;
            this.td.Location = new System.Drawing.Point(117, 401);
            this.td.Name = "td";
            this.td.Size = new System.Drawing.Size(35, 13);
            this.td.TabIndex = 57;
            this.td.Text = "label5";
            this.td.Visible = false;
            // 
            // labelspeed
            // 
            this.labelspeed.AutoSize = true;
            this.labelspeed.Location = new System.Drawing.Point(85, 33);
            this.labelspeed.Name = "labelspeed";
            this.labelspeed.Size = new System.Drawing.Size(145, 13);
            this.labelspeed.TabIndex = 59;
            this.labelspeed.Text = "Скорость передачи данных";
            // 
            // speed
            // 
            this.speed.Enabled = false;
            this.speed.FormattingEnabled = true;
            this.speed.Items.AddRange(new object[] {
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.speed.Location = new System.Drawing.Point(88, 49);
            this.speed.Name = "speed";
            this.speed.Size = new System.Drawing.Size(142, 21);
            this.speed.TabIndex = 60;
            this.speed.Text = "9600";
            // 
            // checkconnection
            // 
            this.checkconnection.AutoSize = true;
            this.checkconnection.Location = new System.Drawing.Point(12, 12);
            this.checkconnection.Name = "checkconnection";
            this.checkconnection.Size = new System.Drawing.Size(144, 17);
            this.checkconnection.TabIndex = 61;
            this.checkconnection.Text = "Настройка соединения";
            this.checkconnection.UseVisualStyleBackColor = true;
            this.checkconnection.CheckedChanged += new System.EventHandler(this.checkconnection_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(159, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 62;
            this.label5.Text = "1";
            // 
            // t5
            // 
            this.t5.AutoSize = true;
            this.t5.Enabled = false;
            this.t5.Location = new System.Drawing.Point(241, 149);
            this.t5.Name = "t5";
            this.t5.Size = new System.Drawing.Size(15, 14);
            this.t5.TabIndex = 63;
            this.t5.UseVisualStyleBackColor = true;
            // 
            // t6
            // 
            this.t6.AutoSize = true;
            this.t6.Enabled = false;
            this.t6.Location = new System.Drawing.Point(262, 149);
            this.t6.Name = "t6";
            this.t6.Size = new System.Drawing.Size(15, 14);
            this.t6.TabIndex = 64;
            this.t6.UseVisualStyleBackColor = true;
            // 
            // t7
            // 
            this.t7.AutoSize = true;
            this.t7.Enabled = false;
            this.t7.Location = new System.Drawing.Point(283, 149);
            this.t7.Name = "t7";
            this.t7.Size = new System.Drawing.Size(15, 14);
            this.t7.TabIndex = 65;
            this.t7.UseVisualStyleBackColor = true;
            // 
            // t8
            // 
            this.t8.AutoSize = true;
            this.t8.Enabled = false;
            this.t8.Location = new System.Drawing.Point(304, 149);
            this.t8.Name = "t8";
            this.t8.Size = new System.Drawing.Size(15, 14);
            this.t8.TabIndex = 66;
            this.t8.UseVisualStyleBackColor = true;
            // 
            // t9
            // 
            this.t9.AutoSize = true;
            this.t9.Enabled = false;
            this.t9.Location = new System.Drawing.Point(325, 149);
            this.t9.Name = "t9";
            this.t9.Size = new System.Drawing.Size(15, 14);
            this.t9.TabIndex = 67;
            this.t9.UseVisualStyleBackColor = true;
            // 
            // t10
            // 
            this.t10.AutoSize = true;
            this.t10.Enabled = false;
            this.t10.Location = new System.Drawing.Point(344, 149);
            this.t10.Name = "t10";
            this.t10.Size = new System.Drawing.Size(15, 14);
            this.t10.TabIndex = 68;
            this.t10.UseVisualStyleBackColor = true;
            // 
            // t11
            // 
            this.t11.AutoSize = true;
            this.t11.Enabled = false;
            this.t11.Location = new System.Drawing.Point(365, 149);
            this.t11.Name = "t11";
            this.t11.Size = new System.Drawing.Size(15, 14);
            this.t11.TabIndex = 69;
            this.t11.UseVisualStyleBackColor = true;
            // 
            // t12
            // 
            this.t12.AutoSize = true;
            this.t12.Enabled = false;
            this.t12.Location = new System.Drawing.Point(386, 149);
            this.t12.Name = "t12";
            this.t12.Size = new System.Drawing.Size(15, 14);
            this.t12.TabIndex = 70;
            this.t12.UseVisualStyleBackColor = true;
            // 
            // u12
            // 
            this.u12.AutoSize = true;
            this.u12.Enabled = false;
            this.u12.Location = new System.Drawing.Point(386, 172);
            this.u12.Name = "u12";
            this.u12.Size = new System.Drawing.Size(15, 14);
            this.u12.TabIndex = 78;
            this.u12.UseVisualStyleBackColor = true;
            // 
            // u11
            // 
            this.u11.AutoSize = true;
            this.u11.Enabled = false;
            this.u11.Location = new System.Drawing.Point(365, 172);
            this.u11.Name = "u11";
            this.u11.Size = new System.Drawing.Size(15, 14);
            this.u11.TabIndex = 77;
            this.u11.UseVisualStyleBackColor = true;
            // 
            // u10
            // 
            this.u10.AutoSize = true;
            this.u10.Enabled = false;
            this.u10.Location = new System.Drawing.Point(344, 172);
            this.u10.Name = "u10";
            this.u10.Size = new System.Drawing.Size(15, 14);
            this.u10.TabIndex = 76;
            this.u10.UseVisualStyleBackColor = true;
            // 
            // u9
            // 
            this.u9.AutoSize = true;
            this.u9.Enabled = false;
            this.u9.Location = new System.Drawing.Point(325, 172);
            this.u9.Name = "u9";
            this.u9.Size = new System.Drawing.Size(15, 14);
            this.u9.TabIndex = 75;
            this.u9.UseVisualStyleBackColor = true;
            // 
            // u8
            // 
            this.u8.AutoSize = true;
            this.u8.Enabled = false;
            this.u8.Location = new System.Drawing.Point(304, 172);
            this.u8.Name = "u8";
            this.u8.Size = new System.Drawing.Size(15, 14);
            this.u8.TabIndex = 74;
            this.u8.UseVisualStyleBackColor = true;
            // 
            // u7
            // 
            this.u7.AutoSize = true;
            this.u7.Enabled = false;
            this.u7.Location = new System.Drawing.Point(283, 172);
            this.u7.Name = "u7";
            this.u7.Size = new System.Drawing.Size(15, 14);
            this.u7.TabIndex = 73;
            this.u7.UseVisualStyleBackColor = true;
            // 
            // u6
            // 
            this.u6.AutoSize = true;
            this.u6.Enabled = false;
            this.u6.Location = new System.Drawing.Point(262, 172);
            this.u6.Name = "u6";
            this.u6.Size = new System.Drawing.Size(15, 14);
            this.u6.TabIndex = 72;
            this.u6.UseVisualStyleBackColor = true;
            // 
            // u5
            // 
            this.u5.AutoSize = true;
            this.u5.Enabled = false;
            this.u5.Location = new System.Drawing.Point(241, 172);
            this.u5.Name = "u5";
            this.u5.Size = new System.Drawing.Size(15, 14);
            this.u5.TabIndex = 71;
            this.u5.UseVisualStyleBackColor = true;
            // 
            // p12
            // 
            this.p12.AutoSize = true;
            this.p12.Enabled = false;
            this.p12.Location = new System.Drawing.Point(386, 195);
            this.p12.Name = "p12";
            this.p12.Size = new System.Drawing.Size(15, 14);
            this.p12.TabIndex = 86;
            this.p12.UseVisualStyleBackColor = true;
            // 
            // p11
            // 
            this.p11.AutoSize = true;
            this.p11.Enabled = false;
            this.p11.Location = new System.Drawing.Point(365, 195);
            this.p11.Name = "p11";
            this.p11.Size = new System.Drawing.Size(15, 14);
            this.p11.TabIndex = 85;
            this.p11.UseVisualStyleBackColor = true;
            // 
            // p10
            // 
            this.p10.AutoSize = true;
            this.p10.Enabled = false;
            this.p10.Location = new System.Drawing.Point(344, 195);
            this.p10.Name = "p10";
            this.p10.Size = new System.Drawing.Size(15, 14);
            this.p10.TabIndex = 84;
            this.p10.UseVisualStyleBackColor = true;
            // 
            // p9
            // 
            this.p9.AutoSize = true;
            this.p9.Enabled = false;
            this.p9.Location = new System.Drawing.Point(325, 195);
            this.p9.Name = "p9";
            this.p9.Size = new System.Drawing.Size(15, 14);
            this.p9.TabIndex = 83;
            this.p9.UseVisualStyleBackColor = true;
            // 
            // p8
            // 
            this.p8.AutoSize = true;
            this.p8.Enabled = false;
            this.p8.Location = new System.Drawing.Point(304, 195);
            this.p8.Name = "p8";
            this.p8.Size = new System.Drawing.Size(15, 14);
            this.p8.TabIndex = 82;
            this.p8.UseVisualStyleBackColor = true;
            // 
            // p7
            // 
            this.p7.AutoSize = true;
            this.p7.Enabled = false;
            this.p7.Location = new System.Drawing.Point(283, 195);
            this.p7.Name = "p7";
            this.p7.Size = new System.Drawing.Size(15, 14);
            this.p7.TabIndex = 81;
            this.p7.UseVisualStyleBackColor = true;
            // 
            // p6
            // 
            this.p6.AutoSize = true;
            this.p6.Enabled = false;
            this.p6.Location = new System.Drawing.Point(262, 195);
            this.p6.Name = "p6";
            this.p6.Size = new System.Drawing.Size(15, 14);
            this.p6.TabIndex = 80;
            this.p6.UseVisualStyleBackColor = true;
            // 
            // p5
            // 
            this.p5.AutoSize = true;
            this.p5.Enabled = false;
            this.p5.Location = new System.Drawing.Point(241, 195);
            this.p5.Name = "p5";
            this.p5.Size = new System.Drawing.Size(15, 14);
            this.p5.TabIndex = 79;
            this.p5.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(199, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(218, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 89;
            this.label8.Text = "4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(241, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 90;
            this.label9.Text = "5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(264, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 91;
            this.label10.Text = "6";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(285, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 92;
            this.label11.Text = "7";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(304, 133);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 93;
            this.label12.Text = "8";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(325, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 94;
            this.label13.Text = "9";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(341, 133);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 95;
            this.label14.Text = "10";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(362, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 96;
            this.label15.Text = "11";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(383, 133);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 97;
            this.label16.Text = "12";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 438);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.p12);
            this.Controls.Add(this.p11);
            this.Controls.Add(this.p10);
            this.Controls.Add(this.p9);
            this.Controls.Add(this.p8);
            this.Controls.Add(this.p7);
            this.Controls.Add(this.p6);
            this.Controls.Add(this.p5);
            this.Controls.Add(this.u12);
            this.Controls.Add(this.u11);
            this.Controls.Add(this.u10);
            this.Controls.Add(this.u9);
            this.Controls.Add(this.u8);
            this.Controls.Add(this.u7);
            this.Controls.Add(this.u6);
            this.Controls.Add(this.u5);
            this.Controls.Add(this.t12);
            this.Controls.Add(this.t11);
            this.Controls.Add(this.t10);
            this.Controls.Add(this.t9);
            this.Controls.Add(this.t8);
            this.Controls.Add(this.t7);
            this.Controls.Add(this.t6);
            this.Controls.Add(this.t5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkconnection);
            this.Controls.Add(this.speed);
            this.Controls.Add(this.labelspeed);
            this.Controls.Add(this.td);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nam);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.names);
            this.Controls.Add(this.labelnames);
            this.Controls.Add(this.labelprefix);
            this.Controls.Add(this.prefix);
            this.Controls.Add(this.channel);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.addtofile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.loadedfile);
            this.Controls.Add(this.loadfile);
            this.Controls.Add(this.rebuildfile);
            this.Controls.Add(this.term_addr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tarch);
            this.Controls.Add(this.avariyab);
            this.Controls.Add(this.avariyaa);
            this.Controls.Add(this.zakonreg);
            this.Controls.Add(this.tdiff);
            this.Controls.Add(this.tintegr);
            this.Controls.Add(this.koefficient);
            this.Controls.Add(this.regulating);
            this.Controls.Add(this.zadustavka);
            this.Controls.Add(this.datetime);
            this.Controls.Add(this.networkaddr);
            this.Controls.Add(this.softversion);
            this.Controls.Add(this.model);
            this.Controls.Add(this.channelcount);
            this.Controls.Add(this.p4);
            this.Controls.Add(this.p3);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.power);
            this.Controls.Add(this.u4);
            this.Controls.Add(this.u3);
            this.Controls.Add(this.u2);
            this.Controls.Add(this.u1);
            this.Controls.Add(this.ustavka);
            this.Controls.Add(this.t4);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.temperature);
            this.Controls.Add(this.GenConfig);
            this.Controls.Add(this.GenPort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dattitle);
            this.Controls.Add(this.comname);
            this.Controls.Add(this.datname);
            this.Name = "Form1";
            this.Text = "Termodatopc configurer";
            this.Load += new System.EventHandler(this.loadfile_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
    
    
    private void t1_CheckedChanged(object sender, System.EventArgs e)
    {
    }

    private void p1_CheckedChanged(object sender, System.EventArgs e)
    {
    }

        private void Form1_Load(object sender, System.EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            

        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void term_addr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking "5" sets the prefix to "5x". Any hand edit of the prefix is overwritten on
            // the next pick.
            prefix.Text = term_addr.Text + "x";
        }

        private void checkconnection_CheckedChanged(object sender, EventArgs e)
        {
            // Only GenPort depends on this box. GenConfig still writes a port line from whatever
            // the two combo boxes hold.
            if (checkconnection.Checked)
            {
                comname.Enabled = true;
                speed.Enabled = true;
                GenPort.Enabled = true;

            }
            else
            {
                comname.Enabled = false;
                speed.Enabled = false;
                GenPort.Enabled = false;
            }
        }

        /// <summary>
        /// The configuration file, read from and written to the current directory.
        /// </summary>
        private const string ConfigFile = "config.txt";

        /// <summary>
        /// Shows every line of the configuration file as a ticked item of loadedfile, and the name
        /// of every variable line in names. Without a file both lists stay empty.
        /// </summary>
        private void loadfile_Click(object sender, EventArgs e)
        {
            // EndUpdate repaints the whole list; Mono does not repaint the ticks of re-added items.
            loadedfile.BeginUpdate();
            loadedfile.Items.Clear();
            names.Items.Clear();
            // A missing file is not an error: both lists are simply left empty.
            if (File.Exists(ConfigFile))
            {
                foreach (string line in File.ReadAllLines(ConfigFile))
                {
                    // Every line is added already ticked, so after any rewrite the user starts
                    // again from a fully ticked list.
                    loadedfile.Items.Add(line, true);
                    if (!line.StartsWith("port="))
                    {
                        // Split always yields at least one part. A line with no "=" adds itself
                        // whole, and an empty line adds an empty name.
                        names.Items.Add(line.Split('=')[0]);
                    }
                }
            }
            loadedfile.EndUpdate();
        }

        /// <summary>
        /// Writes the configuration file anew with only the ticked lines of loadedfile.
        /// </summary>
        private void rebuildfile_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            // CheckedItems keeps list order, so the kept lines stay in their original order.
            foreach (string line in loadedfile.CheckedItems)
            {
                lines.Add(line);
            }
            File.WriteAllLines(ConfigFile, lines);
            // The reload re-ticks every remaining line and refreshes names to match.
            loadfile_Click(sender, e);
        }

        /// <summary>
        /// Picking any device enables both file buttons and every parameter box. The channel boxes
        /// wait for their group box.
        /// </summary>
        private void Datname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group boxes and channel boxes keep their ticks, so a change of device affects
            // only the device field of later lines.
            GenConfig.Enabled = true;
            addtofile.Enabled = true;
            temperature.Enabled = true;
            ustavka.Enabled = true;
            power.Enabled = true;
            foreach (CheckBox box in SingleParameters())
            {
                box.Enabled = true;
            }
        }

        /// <summary>
        /// The temperature box enables or disables t1 to t12; their ticks stay as they were.
        /// </summary>
        private void temperature_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckBox box in Channels("t"))
            {
                // An unticked group keeps its channel ticks, but SelectedLines skips the whole
                // group.
                box.Enabled = temperature.Checked;
            }
        }

        /// <summary>
        /// The set point box enables or disables u1 to u12; their ticks stay as they were.
        /// </summary>
        private void ustavka_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckBox box in Channels("u"))
            {
                box.Enabled = ustavka.Checked;
            }
        }

        /// <summary>
        /// The power box enables or disables p1 to p12; their ticks stay as they were.
        /// </summary>
        private void power_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckBox box in Channels("p"))
            {
                box.Enabled = power.Checked;
            }
        }

        /// <summary>
        /// Puts the connection line first in the configuration file, in place of an earlier one,
        /// and keeps every other line.
        /// </summary>
        private void GenPort_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            // The new port line goes in first and every old line starting with "port=" is dropped,
            // so several earlier port lines collapse into this one.
            lines.Add(PortLine());
            if (File.Exists(ConfigFile))
            {
                foreach (string line in File.ReadAllLines(ConfigFile))
                {
                    // Other lines keep their relative order after the new port line.
                    if (!line.StartsWith("port="))
                    {
                        lines.Add(line);
                    }
                }
            }
            File.WriteAllLines(ConfigFile, lines);
            loadfile_Click(sender, e);
        }

        /// <summary>
        /// Writes the configuration file anew: the connection line, then the selected variables.
        /// </summary>
        private void GenConfig_Click(object sender, EventArgs e)
        {
            // Any existing file content is lost. If nothing is ticked, the file holds only the
            // port line.
            List<string> lines = SelectedLines();
            lines.Insert(0, PortLine());
            File.WriteAllLines(ConfigFile, lines);
            loadfile_Click(sender, e);
        }

        /// <summary>
        /// Appends the selected variables to the configuration file.
        /// </summary>
        private void addtofile_Click(object sender, EventArgs e)
        {
            // AppendAllLines creates the file if it is missing, and then there is no port line.
            // Appending the same selection twice duplicates its lines.
            File.AppendAllLines(ConfigFile, SelectedLines());
            loadfile_Click(sender, e);
        }

        /// <summary>
        /// The connection line, for example "port=COM3;9600".
        /// </summary>
        private string PortLine()
        {
            return "port=" + comname.Text + ";" + speed.Text;
        }

        /// <summary>
        /// The twelve channel boxes of a group, by the letter of their names: t, u or p.
        /// </summary>
        private CheckBox[] Channels(string letter)
        {
            CheckBox[] boxes = new CheckBox[12];
            for (int i = 0; i < 12; i++)
            {
                // The parentheses make the number add before the string join: i = 0 gives "t1" and
                // i = 11 gives "t12", whereas without them the result would be "t01". The string
                // indexer searches only the form's direct children and the cast expects a
                // CheckBox.
                boxes[i] = (CheckBox)Controls[letter + (i + 1)];
            }
            return boxes;
        }

        /// <summary>
        /// The parameter boxes that have no channels, in the order their lines are written.
        /// </summary>
        private CheckBox[] SingleParameters()
        {
            // The array order sets the line order, so reordering it changes the written file.
            return new CheckBox[] { channelcount, model, softversion, networkaddr, datetime,
                zadustavka, regulating, koefficient, tintegr, tdiff, zakonreg, avariyaa, avariyab,
                tarch };
        }

        /// <summary>
        /// One line per ticked parameter, for example "12xt1=12;device;t1". A channel counts only
        /// while its group box is ticked.
        /// </summary>
        private List<string> SelectedLines()
        {
            List<CheckBox> boxes = new List<CheckBox>();
            // Lines come out grouped: temperature channels 1 to 12, then set point, then power,
            // then the single parameters.
            if (temperature.Checked)
            {
                boxes.AddRange(Channels("t"));
            }
            if (ustavka.Checked)
            {
                boxes.AddRange(Channels("u"));
            }
            if (power.Checked)
            {
                boxes.AddRange(Channels("p"));
            }
            boxes.AddRange(SingleParameters());
            List<string> lines = new List<string>();
            foreach (CheckBox box in boxes)
            {
                if (box.Checked)
                {
                    // With address 3, prefix "3x", device "Термодат-12" and box u2, the line is
                    // "3xu2=3;Термодат-12;u2". The box name appears both in the key and as the
                    // last field.
                    lines.Add(prefix.Text + box.Name + "=" + term_addr.Text + ";" + datname.Text + ";" + box.Name);
                }
            }
            return lines;
        }
  }
}
