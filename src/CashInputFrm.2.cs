/*
 * Builds the cash entry window. It has a fifteen-row table, and each row holds a caption, a
 * summary box, a debit box, a credit box, a category drop-down and a check box. Around the table
 * sit a date picker, a masked voucher field, two total labels and a save button.
 * InitializeComponent creates every control and takes its text, position and size from the form's
 * resource file. It then places each control in the table and hooks the events that the other
 * partial file handles. The debit boxes share one TextChanged handler and the credit boxes share
 * another; the button drives saving and Load fills the drop-downs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyreVik.Model;
using Newtonsoft.Json; 

namespace CyreVik
{
   public partial class CashInputFrm : System.Windows.Forms.Form
  {
     
  
      #region Windows 窗体设计器生成的代码

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          // This is true only when the call comes through Dispose(); on the finalizer path managed
          // objects are left alone and only the base class runs.
          if (disposing)
          {
              // InitializeComponent never assigns components, so this guard keeps the call from
              // failing on null.
              if (components != null)
              {
                  components.Dispose();
              }
          }
          // The base Form disposes the child controls in Controls, which include the table and
          // everything placed in it.
          base.Dispose(disposing);
      }



      /// <summary>
      /// ApplyResources looks each control up by the string key it is given, so a renamed control
      /// needs its resource entries renamed too, or it loses its text and layout. The form and
      /// table layouts are suspended while the table is filled and resumed at the end, so the panel
      /// is arranged once rather than after every Add. Controls.Add(control, column, row) takes the
      /// column before the row: textBox01 lands in column 2 of row 0.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashInputFrm));
          this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
          this.label1 = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
          this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
          this.comboBox143 = new System.Windows.Forms.ComboBox();
          this.label20 = new System.Windows.Forms.Label();
          this.textBox00 = new System.Windows.Forms.TextBox();
          this.textBox10 = new System.Windows.Forms.TextBox();
          this.textBox20 = new System.Windows.Forms.TextBox();
          this.textBox30 = new System.Windows.Forms.TextBox();
          this.textBox40 = new System.Windows.Forms.TextBox();
          this.textBox01 = new System.Windows.Forms.TextBox();
          this.textBox02 = new System.Windows.Forms.TextBox();
          this.textBox50 = new System.Windows.Forms.TextBox();
          this.textBox11 = new System.Windows.Forms.TextBox();
          this.textBox21 = new System.Windows.Forms.TextBox();
          this.textBox31 = new System.Windows.Forms.TextBox();
          this.textBox41 = new System.Windows.Forms.TextBox();
          this.textBox51 = new System.Windows.Forms.TextBox();
          this.textBox52 = new System.Windows.Forms.TextBox();
          this.textBox12 = new System.Windows.Forms.TextBox();
          this.textBox22 = new System.Windows.Forms.TextBox();
          this.textBox32 = new System.Windows.Forms.TextBox();
          this.textBox42 = new System.Windows.Forms.TextBox();
          this.label4 = new System.Windows.Forms.Label();
          this.label5 = new System.Windows.Forms.Label();
          this.label6 = new System.Windows.Forms.Label();
          this.label7 = new System.Windows.Forms.Label();
          this.label8 = new System.Windows.Forms.Label();
          this.label9 = new System.Windows.Forms.Label();
          this.comboBox03 = new System.Windows.Forms.ComboBox();
          this.comboBox13 = new System.Windows.Forms.ComboBox();
          this.comboBox23 = new System.Windows.Forms.ComboBox();
          this.comboBox33 = new System.Windows.Forms.ComboBox();
          this.comboBox43 = new System.Windows.Forms.ComboBox();
          this.comboBox53 = new System.Windows.Forms.ComboBox();
          this.label12 = new System.Windows.Forms.Label();
          this.label13 = new System.Windows.Forms.Label();
          this.label14 = new System.Windows.Forms.Label();
          this.label15 = new System.Windows.Forms.Label();
          this.label16 = new System.Windows.Forms.Label();
          this.label17 = new System.Windows.Forms.Label();
          this.label18 = new System.Windows.Forms.Label();
          this.label19 = new System.Windows.Forms.Label();
          this.textBox60 = new System.Windows.Forms.TextBox();
          this.textBox70 = new System.Windows.Forms.TextBox();
          this.textBox80 = new System.Windows.Forms.TextBox();
          this.textBox90 = new System.Windows.Forms.TextBox();
          this.textBox100 = new System.Windows.Forms.TextBox();
          this.textBox110 = new System.Windows.Forms.TextBox();
          this.textBox120 = new System.Windows.Forms.TextBox();
          this.textBox130 = new System.Windows.Forms.TextBox();
          this.textBox140 = new System.Windows.Forms.TextBox();
          this.textBox61 = new System.Windows.Forms.TextBox();
          this.textBox71 = new System.Windows.Forms.TextBox();
          this.textBox81 = new System.Windows.Forms.TextBox();
          this.textBox91 = new System.Windows.Forms.TextBox();
          this.textBox101 = new System.Windows.Forms.TextBox();
          this.textBox111 = new System.Windows.Forms.TextBox();
          this.textBox121 = new System.Windows.Forms.TextBox();
          this.textBox131 = new System.Windows.Forms.TextBox();
          this.textBox141 = new System.Windows.Forms.TextBox();
          this.textBox62 = new System.Windows.Forms.TextBox();
          this.textBox72 = new System.Windows.Forms.TextBox();
          this.textBox82 = new System.Windows.Forms.TextBox();
          this.textBox92 = new System.Windows.Forms.TextBox();
          this.textBox102 = new System.Windows.Forms.TextBox();
          this.textBox112 = new System.Windows.Forms.TextBox();
          this.textBox122 = new System.Windows.Forms.TextBox();
          this.textBox132 = new System.Windows.Forms.TextBox();
          this.textBox142 = new System.Windows.Forms.TextBox();
          this.comboBox63 = new System.Windows.Forms.ComboBox();
          this.comboBox73 = new System.Windows.Forms.ComboBox();
          this.comboBox83 = new System.Windows.Forms.ComboBox();
          this.comboBox93 = new System.Windows.Forms.ComboBox();
          this.comboBox103 = new System.Windows.Forms.ComboBox();
          this.comboBox113 = new System.Windows.Forms.ComboBox();
          this.comboBox123 = new System.Windows.Forms.ComboBox();
          this.comboBox133 = new System.Windows.Forms.ComboBox();
          this.checkBox0 = new System.Windows.Forms.CheckBox();
          this.checkBox1 = new System.Windows.Forms.CheckBox();
          this.checkBox2 = new System.Windows.Forms.CheckBox();
          this.checkBox3 = new System.Windows.Forms.CheckBox();
          this.checkBox4 = new System.Windows.Forms.CheckBox();
          this.checkBox5 = new System.Windows.Forms.CheckBox();
          this.checkBox6 = new System.Windows.Forms.CheckBox();
          this.checkBox7 = new System.Windows.Forms.CheckBox();
          this.checkBox8 = new System.Windows.Forms.CheckBox();
          this.checkBox9 = new System.Windows.Forms.CheckBox();
          this.checkBox10 = new System.Windows.Forms.CheckBox();
          this.checkBox11 = new System.Windows.Forms.CheckBox();
          this.checkBox12 = new System.Windows.Forms.CheckBox();
          this.checkBox13 = new System.Windows.Forms.CheckBox();
          this.checkBox14 = new System.Windows.Forms.CheckBox();
          this.label3 = new System.Windows.Forms.Label();
          this.button1 = new System.Windows.Forms.Button();
          this.label10 = new System.Windows.Forms.Label();
          this.label11 = new System.Windows.Forms.Label();
          this.tableLayoutPanel1.SuspendLayout();
          this.SuspendLayout();
          // 
          // dateTimePicker1
          // 
          resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
          this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
          this.dateTimePicker1.Name = "dateTimePicker1";
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.Name = "label1";
          // 
          // label2
          // 
          resources.ApplyResources(this.label2, "label2");
          this.label2.Name = "label2";
          // 
          // maskedTextBox1
          // 
          resources.ApplyResources(this.maskedTextBox1, "maskedTextBox1");
          this.maskedTextBox1.Name = "maskedTextBox1";
          // 
          // tableLayoutPanel1
          // 
          resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
          this.tableLayoutPanel1.Controls.Add(this.comboBox143, 4, 14);
          this.tableLayoutPanel1.Controls.Add(this.label20, 0, 14);
          this.tableLayoutPanel1.Controls.Add(this.textBox00, 1, 0);
          this.tableLayoutPanel1.Controls.Add(this.textBox10, 1, 1);
          this.tableLayoutPanel1.Controls.Add(this.textBox20, 1, 2);
          this.tableLayoutPanel1.Controls.Add(this.textBox30, 1, 3);
          this.tableLayoutPanel1.Controls.Add(this.textBox40, 1, 4);
          this.tableLayoutPanel1.Controls.Add(this.textBox01, 2, 0);
          this.tableLayoutPanel1.Controls.Add(this.textBox02, 3, 0);
          this.tableLayoutPanel1.Controls.Add(this.textBox50, 1, 5);
          this.tableLayoutPanel1.Controls.Add(this.textBox11, 2, 1);
          this.tableLayoutPanel1.Controls.Add(this.textBox21, 2, 2);
          this.tableLayoutPanel1.Controls.Add(this.textBox31, 2, 3);
          this.tableLayoutPanel1.Controls.Add(this.textBox41, 2, 4);
          this.tableLayoutPanel1.Controls.Add(this.textBox51, 2, 5);
          this.tableLayoutPanel1.Controls.Add(this.textBox52, 3, 5);
          this.tableLayoutPanel1.Controls.Add(this.textBox12, 3, 1);
          this.tableLayoutPanel1.Controls.Add(this.textBox22, 3, 2);
          this.tableLayoutPanel1.Controls.Add(this.textBox32, 3, 3);
          this.tableLayoutPanel1.Controls.Add(this.textBox42, 3, 4);
          this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
          this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
          this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
          this.tableLayoutPanel1.Controls.Add(this.label7, 0, 3);
          this.tableLayoutPanel1.Controls.Add(this.label8, 0, 4);
          this.tableLayoutPanel1.Controls.Add(this.label9, 0, 5);
          this.tableLayoutPanel1.Controls.Add(this.comboBox03, 4, 0);
          this.tableLayoutPanel1.Controls.Add(this.comboBox13, 4, 1);
          this.tableLayoutPanel1.Controls.Add(this.comboBox23, 4, 2);
          this.tableLayoutPanel1.Controls.Add(this.comboBox33, 4, 3);
          this.tableLayoutPanel1.Controls.Add(this.comboBox43, 4, 4);
          this.tableLayoutPanel1.Controls.Add(this.comboBox53, 4, 5);
          this.tableLayoutPanel1.Controls.Add(this.label12, 0, 6);
          this.tableLayoutPanel1.Controls.Add(this.label13, 0, 7);
          this.tableLayoutPanel1.Controls.Add(this.label14, 0, 8);
          this.tableLayoutPanel1.Controls.Add(this.label15, 0, 9);
          this.tableLayoutPanel1.Controls.Add(this.label16, 0, 10);
          this.tableLayoutPanel1.Controls.Add(this.label17, 0, 11);
          this.tableLayoutPanel1.Controls.Add(this.label18, 0, 12);
          this.tableLayoutPanel1.Controls.Add(this.label19, 0, 13);
          this.tableLayoutPanel1.Controls.Add(this.textBox60, 1, 6);
          this.tableLayoutPanel1.Controls.Add(this.textBox70, 1, 7);
          this.tableLayoutPanel1.Controls.Add(this.textBox80, 1, 8);
          this.tableLayoutPanel1.Controls.Add(this.textBox90, 1, 9);
          this.tableLayoutPanel1.Controls.Add(this.textBox100, 1, 10);
          this.tableLayoutPanel1.Controls.Add(this.textBox110, 1, 11);
          this.tableLayoutPanel1.Controls.Add(this.textBox120, 1, 12);
          this.tableLayoutPanel1.Controls.Add(this.textBox130, 1, 13);
          this.tableLayoutPanel1.Controls.Add(this.textBox140, 1, 14);
          this.tableLayoutPanel1.Controls.Add(this.textBox61, 2, 6);
          this.tableLayoutPanel1.Controls.Add(this.textBox71, 2, 7);
          this.tableLayoutPanel1.Controls.Add(this.textBox81, 2, 8);
          this.tableLayoutPanel1.Controls.Add(this.textBox91, 2, 9);
          this.tableLayoutPanel1.Controls.Add(this.textBox101, 2, 10);
          this.tableLayoutPanel1.Controls.Add(this.textBox111, 2, 11);
          this.tableLayoutPanel1.Controls.Add(this.textBox121, 2, 12);
          this.tableLayoutPanel1.Controls.Add(this.textBox131, 2, 13);
          this.tableLayoutPanel1.Controls.Add(this.textBox141, 2, 14);
          this.tableLayoutPanel1.Controls.Add(this.textBox62, 3, 6);
          this.tableLayoutPanel1.Controls.Add(this.textBox72, 3, 7);
          this.tableLayoutPanel1.Controls.Add(this.textBox82, 3, 8);
          this.tableLayoutPanel1.Controls.Add(this.textBox92, 3, 9);
          this.tableLayoutPanel1.Controls.Add(this.textBox102, 3, 10);
          this.tableLayoutPanel1.Controls.Add(this.textBox112, 3, 11);
          this.tableLayoutPanel1.Controls.Add(this.textBox122, 3, 12);
          this.tableLayoutPanel1.Controls.Add(this.textBox132, 3, 13);
          this.tableLayoutPanel1.Controls.Add(this.textBox142, 3, 14);
          this.tableLayoutPanel1.Controls.Add(this.comboBox63, 4, 6);
          this.tableLayoutPanel1.Controls.Add(this.comboBox73, 4, 7);
          this.tableLayoutPanel1.Controls.Add(this.comboBox83, 4, 8);
          this.tableLayoutPanel1.Controls.Add(this.comboBox93, 4, 9);
          this.tableLayoutPanel1.Controls.Add(this.comboBox103, 4, 10);
          this.tableLayoutPanel1.Controls.Add(this.comboBox113, 4, 11);
          this.tableLayoutPanel1.Controls.Add(this.comboBox123, 4, 12);
          this.tableLayoutPanel1.Controls.Add(this.comboBox133, 4, 13);
          this.tableLayoutPanel1.Controls.Add(this.checkBox0, 5, 0);
          this.tableLayoutPanel1.Controls.Add(this.checkBox1, 5, 1);
          this.tableLayoutPanel1.Controls.Add(this.checkBox2, 5, 2);
          this.tableLayoutPanel1.Controls.Add(this.checkBox3, 5, 3);
          this.tableLayoutPanel1.Controls.Add(this.checkBox4, 5, 4);
          this.tableLayoutPanel1.Controls.Add(this.checkBox5, 5, 5);
          this.tableLayoutPanel1.Controls.Add(this.checkBox6, 5, 6);
          this.tableLayoutPanel1.Controls.Add(this.checkBox7, 5, 7);
          this.tableLayoutPanel1.Controls.Add(this.checkBox8, 5, 8);
          this.tableLayoutPanel1.Controls.Add(this.checkBox9, 5, 9);
          this.tableLayoutPanel1.Controls.Add(this.checkBox10, 5, 10);
          this.tableLayoutPanel1.Controls.Add(this.checkBox11, 5, 11);
          this.tableLayoutPanel1.Controls.Add(this.checkBox12, 5, 12);
          this.tableLayoutPanel1.Controls.Add(this.checkBox13, 5, 13);
          this.tableLayoutPanel1.Controls.Add(this.checkBox14, 5, 14);
          this.tableLayoutPanel1.Name = "tableLayoutPanel1";
          // 
          // comboBox143
          // 
          resources.ApplyResources(this.comboBox143, "comboBox143");
          this.comboBox143.FormattingEnabled = true;
          this.comboBox143.Name = "comboBox143";
          // 
          // label20
          // 
          resources.ApplyResources(this.label20, "label20");
          this.label20.Name = "label20";
          // 
          // textBox00
          // 
          resources.ApplyResources(this.textBox00, "textBox00");
          this.textBox00.Name = "textBox00";
          // 
          // textBox10
          // 
          resources.ApplyResources(this.textBox10, "textBox10");
          this.textBox10.Name = "textBox10";
          // 
          // textBox20
          // 
          resources.ApplyResources(this.textBox20, "textBox20");
          this.textBox20.Name = "textBox20";
          // 
          // textBox30
          // 
          resources.ApplyResources(this.textBox30, "textBox30");
          this.textBox30.Name = "textBox30";
          // 
          // textBox40
          // 
          resources.ApplyResources(this.textBox40, "textBox40");
          this.textBox40.Name = "textBox40";
          // 
          // textBox01
          // 
          resources.ApplyResources(this.textBox01, "textBox01");
          this.textBox01.Name = "textBox01";
          this.textBox01.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox02
          // 
          resources.ApplyResources(this.textBox02, "textBox02");
          this.textBox02.Name = "textBox02";
          this.textBox02.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox50
          // 
          resources.ApplyResources(this.textBox50, "textBox50");
          this.textBox50.Name = "textBox50";
          // 
          // textBox11
          // 
          resources.ApplyResources(this.textBox11, "textBox11");
          this.textBox11.Name = "textBox11";
          this.textBox11.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox21
          // 
          resources.ApplyResources(this.textBox21, "textBox21");
          this.textBox21.Name = "textBox21";
          this.textBox21.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox31
          // 
          resources.ApplyResources(this.textBox31, "textBox31");
          this.textBox31.Name = "textBox31";
          this.textBox31.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox41
          // 
          resources.ApplyResources(this.textBox41, "textBox41");
          this.textBox41.Name = "textBox41";
          this.textBox41.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox51
          // 
          resources.ApplyResources(this.textBox51, "textBox51");
          this.textBox51.Name = "textBox51";
          this.textBox51.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox52
          // 
          resources.ApplyResources(this.textBox52, "textBox52");
          this.textBox52.Name = "textBox52";
          this.textBox52.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox12
          // 
          resources.ApplyResources(this.textBox12, "textBox12");
          this.textBox12.Name = "textBox12";
          this.textBox12.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox22
          // 
          resources.ApplyResources(this.textBox22, "textBox22");
          this.textBox22.Name = "textBox22";
          this.textBox22.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox32
          // 
          resources.ApplyResources(this.textBox32, "textBox32");
          this.textBox32.Name = "textBox32";
          this.textBox32.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox42
          // 
          resources.ApplyResources(this.textBox42, "textBox42");
          this.textBox42.Name = "textBox42";
          this.textBox42.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // label4
          // 
          resources.ApplyResources(this.label4, "label4");
          this.label4.Name = "label4";
          // 
          // label5
          // 
          resources.ApplyResources(this.label5, "label5");
          this.label5.Name = "label5";
          // 
          // label6
          // 
          resources.ApplyResources(this.label6, "label6");
          this.label6.Name = "label6";
          // 
          // label7
          // 
          resources.ApplyResources(this.label7, "label7");
          this.label7.Name = "label7";
          // 
          // label8
          // 
          resources.ApplyResources(this.label8, "label8");
          this.label8.Name = "label8";
          // 
          // label9
          // 
          resources.ApplyResources(this.label9, "label9");
          this.label9.Name = "label9";
          // 
          // comboBox03
          // 
          resources.ApplyResources(this.comboBox03, "comboBox03");
          this.comboBox03.FormattingEnabled = true;
          this.comboBox03.Name = "comboBox03";
          // 
          // comboBox13
          // 
          resources.ApplyResources(this.comboBox13, "comboBox13");
          this.comboBox13.FormattingEnabled = true;
          this.comboBox13.Name = "comboBox13";
          // 
          // comboBox23
          // 
          resources.ApplyResources(this.comboBox23, "comboBox23");
          this.comboBox23.FormattingEnabled = true;
          this.comboBox23.Name = "comboBox23";
          // 
          // comboBox33
          // 
          resources.ApplyResources(this.comboBox33, "comboBox33");
          this.comboBox33.FormattingEnabled = true;
          this.comboBox33.Name = "comboBox33";
          // 
          // comboBox43
          // 
          resources.ApplyResources(this.comboBox43, "comboBox43");
          this.comboBox43.FormattingEnabled = true;
          this.comboBox43.Name = "comboBox43";
          // 
          // comboBox53
          // 
          resources.ApplyResources(this.comboBox53, "comboBox53");
          this.comboBox53.FormattingEnabled = true;
          this.comboBox53.Name = "comboBox53";
          // 
          // label12
          // 
          resources.ApplyResources(this.label12, "label12");
          this.label12.Name = "label12";
          // 
          // label13
          // 
          resources.ApplyResources(this.label13, "label13");
          this.label13.Name = "label13";
          // 
          // label14
          // 
          resources.ApplyResources(this.label14, "label14");
          this.label14.Name = "label14";
          // 
          // label15
          // 
          resources.ApplyResources(this.label15, "label15");
          this.label15.Name = "label15";
          // 
          // label16
          // 
          resources.ApplyResources(this.label16, "label16");
          this.label16.Name = "label16";
          // 
          // label17
          // 
          resources.ApplyResources(this.label17, "label17");
          this.label17.Name = "label17";
          // 
          // label18
          // 
          resources.ApplyResources(this.label18, "label18");
          this.label18.Name = "label18";
          // 
          // label19
          // 
          resources.ApplyResources(this.label19, "label19");
          this.label19.Name = "label19";
          // 
          // textBox60
          // 
          resources.ApplyResources(this.textBox60, "textBox60");
          this.textBox60.Name = "textBox60";
          // 
          // textBox70
          // 
          resources.ApplyResources(this.textBox70, "textBox70");
          this.textBox70.Name = "textBox70";
          // 
          // textBox80
          // 
          resources.ApplyResources(this.textBox80, "textBox80");
          this.textBox80.Name = "textBox80";
          // 
          // textBox90
          // 
          resources.ApplyResources(this.textBox90, "textBox90");
          this.textBox90.Name = "textBox90";
          // 
          // textBox100
          // 
          resources.ApplyResources(this.textBox100, "textBox100");
          this.textBox100.Name = "textBox100";
          // 
          // textBox110
          // 
          resources.ApplyResources(this.textBox110, "textBox110");
          this.textBox110.Name = "textBox110";
          // 
          // textBox120
          // 
          resources.ApplyResources(this.textBox120, "textBox120");
          this.textBox120.Name = "textBox120";
          // 
          // textBox130
          // 
          resources.ApplyResources(this.textBox130, "textBox130");
          this.textBox130.Name = "textBox130";
          // 
          // textBox140
          // 
          resources.ApplyResources(this.textBox140, "textBox140");
          this.textBox140.Name = "textBox140";
          // 
          // textBox61
          // 
          resources.ApplyResources(this.textBox61, "textBox61");
          this.textBox61.Name = "textBox61";
          this.textBox61.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox71
          // 
          resources.ApplyResources(this.textBox71, "textBox71");
          this.textBox71.Name = "textBox71";
          this.textBox71.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox81
          // 
          resources.ApplyResources(this.textBox81, "textBox81");
          this.textBox81.Name = "textBox81";
          this.textBox81.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox91
          // 
          resources.ApplyResources(this.textBox91, "textBox91");
          this.textBox91.Name = "textBox91";
          this.textBox91.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox101
          // 
          resources.ApplyResources(this.textBox101, "textBox101");
          this.textBox101.Name = "textBox101";
          this.textBox101.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox111
          // 
          resources.ApplyResources(this.textBox111, "textBox111");
          this.textBox111.Name = "textBox111";
          this.textBox111.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox121
          // 
          resources.ApplyResources(this.textBox121, "textBox121");
          this.textBox121.Name = "textBox121";
          this.textBox121.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox131
          // 
          resources.ApplyResources(this.textBox131, "textBox131");
          this.textBox131.Name = "textBox131";
          this.textBox131.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox141
          // 
          resources.ApplyResources(this.textBox141, "textBox141");
          this.textBox141.Name = "textBox141";
          this.textBox141.TextChanged += new System.EventHandler(this.textBox01_TextChanged);
          // 
          // textBox62
          // 
          resources.ApplyResources(this.textBox62, "textBox62");
          this.textBox62.Name = "textBox62";
          this.textBox62.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox72
          // 
          resources.ApplyResources(this.textBox72, "textBox72");
          this.textBox72.Name = "textBox72";
          this.textBox72.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox82
          // 
          resources.ApplyResources(this.textBox82, "textBox82");
          this.textBox82.Name = "textBox82";
          this.textBox82.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox92
          // 
          resources.ApplyResources(this.textBox92, "textBox92");
          this.textBox92.Name = "textBox92";
          this.textBox92.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox102
          // 
          resources.ApplyResources(this.textBox102, "textBox102");
          this.textBox102.Name = "textBox102";
          this.textBox102.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox112
          // 
          resources.ApplyResources(this.textBox112, "textBox112");
          this.textBox112.Name = "textBox112";
          this.textBox112.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox122
          // 
          resources.ApplyResources(this.textBox122, "textBox122");
          this.textBox122.Name = "textBox122";
          this.textBox122.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox132
          // 
          resources.ApplyResources(this.textBox132, "textBox132");
          this.textBox132.Name = "textBox132";
          this.textBox132.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // textBox142
          // 
          resources.ApplyResources(this.textBox142, "textBox142");
          this.textBox142.Name = "textBox142";
          this.textBox142.TextChanged += new System.EventHandler(this.textBox02_TextChanged);
          // 
          // comboBox63
          // 
          resources.ApplyResources(this.comboBox63, "comboBox63");
          this.comboBox63.FormattingEnabled = true;
          this.comboBox63.Name = "comboBox63";
          // 
          // comboBox73
          // 
          resources.ApplyResources(this.comboBox73, "comboBox73");
          this.comboBox73.FormattingEnabled = true;
          this.comboBox73.Name = "comboBox73";
          // 
          // comboBox83
          // 
          resources.ApplyResources(this.comboBox83, "comboBox83");
          this.comboBox83.FormattingEnabled = true;
          this.comboBox83.Name = "comboBox83";
          // 
          // comboBox93
          // 
          resources.ApplyResources(this.comboBox93, "comboBox93");
          this.comboBox93.FormattingEnabled = true;
          this.comboBox93.Name = "comboBox93";
          // 
          // comboBox103
          // 
          resources.ApplyResources(this.comboBox103, "comboBox103");
          this.comboBox103.FormattingEnabled = true;
          this.comboBox103.Name = "comboBox103";
          // 
          // comboBox113
          // 
          resources.ApplyResources(this.comboBox113, "comboBox113");
          this.comboBox113.FormattingEnabled = true;
          this.comboBox113.Name = "comboBox113";
          // 
          // comboBox123
          // 
          resources.ApplyResources(this.comboBox123, "comboBox123");
          this.comboBox123.FormattingEnabled = true;
          this.comboBox123.Name = "comboBox123";
          // 
          // comboBox133
          // 
          resources.ApplyResources(this.comboBox133, "comboBox133");
          this.comboBox133.FormattingEnabled = true;
          this.comboBox133.Name = "comboBox133";
          // 
          // checkBox0
          // 
          resources.ApplyResources(this.checkBox0, "checkBox0");
          this.checkBox0.Name = "checkBox0";
          this.checkBox0.UseVisualStyleBackColor = true;
          // 
          // checkBox1
          // 
          resources.ApplyResources(this.checkBox1, "checkBox1");
          this.checkBox1.Name = "checkBox1";
          this.checkBox1.UseVisualStyleBackColor = true;
          // 
          // checkBox2
          // 
          resources.ApplyResources(this.checkBox2, "checkBox2");
          this.checkBox2.Name = "checkBox2";
          this.checkBox2.UseVisualStyleBackColor = true;
          // 
          // checkBox3
          // 
          resources.ApplyResources(this.checkBox3, "checkBox3");
          this.checkBox3.Name = "checkBox3";
          this.checkBox3.UseVisualStyleBackColor = true;
          // 
          // checkBox4
          // 
          resources.ApplyResources(this.checkBox4, "checkBox4");
          this.checkBox4.Name = "checkBox4";
          this.checkBox4.UseVisualStyleBackColor = true;
          // 
          // checkBox5
          // 
          resources.ApplyResources(this.checkBox5, "checkBox5");
          this.checkBox5.Name = "checkBox5";
          this.checkBox5.UseVisualStyleBackColor = true;
          // 
          // checkBox6
          // 
          resources.ApplyResources(this.checkBox6, "checkBox6");
          this.checkBox6.Name = "checkBox6";
          this.checkBox6.UseVisualStyleBackColor = true;
          // 
          // checkBox7
          // 
          resources.ApplyResources(this.checkBox7, "checkBox7");
          this.checkBox7.Name = "checkBox7";
          this.checkBox7.UseVisualStyleBackColor = true;
          // 
          // checkBox8
          // 
          resources.ApplyResources(this.checkBox8, "checkBox8");
          this.checkBox8.Name = "checkBox8";
          this.checkBox8.UseVisualStyleBackColor = true;
          // 
          // checkBox9
          // 
          resources.ApplyResources(this.checkBox9, "checkBox9");
          this.checkBox9.Name = "checkBox9";
          this.checkBox9.UseVisualStyleBackColor = true;
          // 
          // checkBox10
          // 
          resources.ApplyResources(this.checkBox10, "checkBox10");
          this.checkBox10.Name = "checkBox10";
          this.checkBox10.UseVisualStyleBackColor = true;
          // 
          // checkBox11
          // 
          resources.ApplyResources(this.checkBox11, "checkBox11");
          this.checkBox11.Name = "checkBox11";
          this.checkBox11.UseVisualStyleBackColor = true;
          // 
          // checkBox12
          // 
          resources.ApplyResources(this.checkBox12, "checkBox12");
          this.checkBox12.Name = "checkBox12";
          this.checkBox12.UseVisualStyleBackColor = true;
          // 
          // checkBox13
          // 
          resources.ApplyResources(this.checkBox13, "checkBox13");
          this.checkBox13.Name = "checkBox13";
          this.checkBox13.UseVisualStyleBackColor = true;
          // 
          // checkBox14
          // 
          resources.ApplyResources(this.checkBox14, "checkBox14");
          this.checkBox14.Name = "checkBox14";
          this.checkBox14.UseVisualStyleBackColor = true;
          // 
          // label3
          // 
          resources.ApplyResources(this.label3, "label3");
          this.label3.Name = "label3";
          // 
          // button1
          // 
          resources.ApplyResources(this.button1, "button1");
          this.button1.Name = "button1";
          this.button1.UseVisualStyleBackColor = true;
          this.button1.Click += new System.EventHandler(this.button1_Click);
          // 
          // label10
          // 
          resources.ApplyResources(this.label10, "label10");
          this.label10.Name = "label10";
          // 
          // label11
          // 
          resources.ApplyResources(this.label11, "label11");
          this.label11.Name = "label11";
          // 
          // CashInputFrm
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackColor = System.Drawing.Color.CadetBlue;
          this.Controls.Add(this.button1);
          this.Controls.Add(this.tableLayoutPanel1);
          this.Controls.Add(this.maskedTextBox1);
          this.Controls.Add(this.label2);
          this.Controls.Add(this.label3);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.dateTimePicker1);
          this.Controls.Add(this.label10);
          this.Controls.Add(this.label11);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.MaximizeBox = false;
          this.Name = "CashInputFrm";
          this.Load += new System.EventHandler(this.InputFrm_Load);
          this.tableLayoutPanel1.ResumeLayout(false);
          this.tableLayoutPanel1.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();

      }
      #endregion

      /// <summary>
      /// Fields follow a row-then-column naming for rows 0 to 14: textBoxR0 is the summary,
      /// textBoxR1 the debit, textBoxR2 the credit, comboBoxR3 the category and checkBoxR the
      /// write-off flag of row R. Each one sits one table column to the right of its last digit,
      /// because column 0 holds the row caption.
      /// </summary>
      private System.Windows.Forms.DateTimePicker dateTimePicker1;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.MaskedTextBox maskedTextBox1;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.TextBox textBox00;
      private System.Windows.Forms.TextBox textBox10;
      private System.Windows.Forms.TextBox textBox20;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.TextBox textBox30;
      private System.Windows.Forms.TextBox textBox40;
      private System.Windows.Forms.TextBox textBox50;
      private System.Windows.Forms.Button button1;
      private System.Windows.Forms.TextBox textBox01;
      private System.Windows.Forms.TextBox textBox02;
      private System.Windows.Forms.TextBox textBox11;
      private System.Windows.Forms.TextBox textBox21;
      private System.Windows.Forms.TextBox textBox31;
      private System.Windows.Forms.TextBox textBox41;
      private System.Windows.Forms.TextBox textBox51;
      private System.Windows.Forms.TextBox textBox52;
      private System.Windows.Forms.TextBox textBox12;
      private System.Windows.Forms.TextBox textBox22;
      private System.Windows.Forms.TextBox textBox32;
      private System.Windows.Forms.TextBox textBox42;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.ComboBox comboBox03;
      private System.Windows.Forms.ComboBox comboBox13;
      private System.Windows.Forms.ComboBox comboBox23;
      private System.Windows.Forms.ComboBox comboBox33;
      private System.Windows.Forms.ComboBox comboBox43;
      private System.Windows.Forms.ComboBox comboBox53;
      /// <summary>
      /// label10 and label11 sit outside the table and receive the debit and credit totals computed
      /// by the two TextChanged handlers.
      /// </summary>
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label label11;
      /// <summary>
      /// label20 is the caption of row 14; rows 0 to 5 use label4 to label9 and rows 6 to 13 use
      /// label12 to label19.
      /// </summary>
      private System.Windows.Forms.Label label20;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.TextBox textBox60;
      private System.Windows.Forms.TextBox textBox70;
      private System.Windows.Forms.TextBox textBox80;
      private System.Windows.Forms.TextBox textBox90;
      private System.Windows.Forms.TextBox textBox100;
      private System.Windows.Forms.TextBox textBox110;
      private System.Windows.Forms.TextBox textBox120;
      private System.Windows.Forms.TextBox textBox130;
      private System.Windows.Forms.TextBox textBox140;
      private System.Windows.Forms.TextBox textBox61;
      private System.Windows.Forms.TextBox textBox71;
      private System.Windows.Forms.TextBox textBox81;
      private System.Windows.Forms.TextBox textBox91;
      private System.Windows.Forms.TextBox textBox101;
      private System.Windows.Forms.TextBox textBox111;
      private System.Windows.Forms.TextBox textBox121;
      private System.Windows.Forms.TextBox textBox131;
      private System.Windows.Forms.TextBox textBox141;
      private System.Windows.Forms.TextBox textBox62;
      private System.Windows.Forms.TextBox textBox72;
      private System.Windows.Forms.TextBox textBox82;
      private System.Windows.Forms.TextBox textBox92;
      private System.Windows.Forms.TextBox textBox102;
      private System.Windows.Forms.TextBox textBox112;
      private System.Windows.Forms.TextBox textBox122;
      private System.Windows.Forms.TextBox textBox132;
      private System.Windows.Forms.TextBox textBox142;
      private System.Windows.Forms.ComboBox comboBox143;
      private System.Windows.Forms.ComboBox comboBox63;
      private System.Windows.Forms.ComboBox comboBox73;
      private System.Windows.Forms.ComboBox comboBox83;
      private System.Windows.Forms.ComboBox comboBox93;
      private System.Windows.Forms.ComboBox comboBox103;
      private System.Windows.Forms.ComboBox comboBox113;
      private System.Windows.Forms.ComboBox comboBox123;
      private System.Windows.Forms.ComboBox comboBox133;
      private System.Windows.Forms.CheckBox checkBox0;
      private System.Windows.Forms.CheckBox checkBox1;
      private System.Windows.Forms.CheckBox checkBox2;
      private System.Windows.Forms.CheckBox checkBox3;
      private System.Windows.Forms.CheckBox checkBox4;
      private System.Windows.Forms.CheckBox checkBox5;
      private System.Windows.Forms.CheckBox checkBox6;
      private System.Windows.Forms.CheckBox checkBox7;
      private System.Windows.Forms.CheckBox checkBox8;
      private System.Windows.Forms.CheckBox checkBox9;
      private System.Windows.Forms.CheckBox checkBox10;
      private System.Windows.Forms.CheckBox checkBox11;
      private System.Windows.Forms.CheckBox checkBox12;
      private System.Windows.Forms.CheckBox checkBox13;
      private System.Windows.Forms.CheckBox checkBox14;
  }
}
