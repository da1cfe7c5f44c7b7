using System.Windows.Forms;
using System.Xml.Serialization;

namespace MADIe
{
    public partial class MADIe64ChannelBar : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChannelLabels = new System.Windows.Forms.GroupBox();
            this.CN63Label = new System.Windows.Forms.Label();
            this.CN55Label = new System.Windows.Forms.Label();
            this.CN47Label = new System.Windows.Forms.Label();
            this.CN64Label = new System.Windows.Forms.Label();
            this.CN62Label = new System.Windows.Forms.Label();
            this.CN61Label = new System.Windows.Forms.Label();
            this.CN60Label = new System.Windows.Forms.Label();
            this.CN59Label = new System.Windows.Forms.Label();
            this.CN58Label = new System.Windows.Forms.Label();
            this.CN57Label = new System.Windows.Forms.Label();
            this.pairLabel64 = new MADIe.Controls.PairLabel();
            this.pairLabel63 = new MADIe.Controls.PairLabel();
            this.pairLabel62 = new MADIe.Controls.PairLabel();
            this.pairLabel61 = new MADIe.Controls.PairLabel();
            this.pairLabel60 = new MADIe.Controls.PairLabel();
            this.pairLabel59 = new MADIe.Controls.PairLabel();
            this.pairLabel58 = new MADIe.Controls.PairLabel();
            this.pairLabel57 = new MADIe.Controls.PairLabel();
            this.CN56Label = new System.Windows.Forms.Label();
            this.CN54Label = new System.Windows.Forms.Label();
            this.CN53Label = new System.Windows.Forms.Label();
            this.CN52Label = new System.Windows.Forms.Label();
            this.CN51Label = new System.Windows.Forms.Label();
            this.CN50Label = new System.Windows.Forms.Label();
            this.CN49Label = new System.Windows.Forms.Label();
            this.pairLabel56 = new MADIe.Controls.PairLabel();
            this.pairLabel55 = new MADIe.Controls.PairLabel();
            this.pairLabel54 = new MADIe.Controls.PairLabel();
            this.pairLabel53 = new MADIe.Controls.PairLabel();
            this.pairLabel52 = new MADIe.Controls.PairLabel();
            this.pairLabel51 = new MADIe.Controls.PairLabel();
            this.pairLabel50 = new MADIe.Controls.PairLabel();
            this.pairLabel49 = new MADIe.Controls.PairLabel();
            this.CN48Label = new System.Windows.Forms.Label();
            this.CN46Label = new System.Windows.Forms.Label();
            this.CN45Label = new System.Windows.Forms.Label();
            this.CN44Label = new System.Windows.Forms.Label();
            this.CN43Label = new System.Windows.Forms.Label();
            this.CN42Label = new System.Windows.Forms.Label();
            this.CN41Label = new System.Windows.Forms.Label();
            this.pairLabel48 = new MADIe.Controls.PairLabel();
            this.pairLabel47 = new MADIe.Controls.PairLabel();
            this.pairLabel46 = new MADIe.Controls.PairLabel();
            this.pairLabel45 = new MADIe.Controls.PairLabel();
            this.pairLabel44 = new MADIe.Controls.PairLabel();
            this.pairLabel43 = new MADIe.Controls.PairLabel();
            this.pairLabel42 = new MADIe.Controls.PairLabel();
            this.pairLabel41 = new MADIe.Controls.PairLabel();
            this.CN40Label = new System.Windows.Forms.Label();
            this.CN39Label = new System.Windows.Forms.Label();
            this.CN38Label = new System.Windows.Forms.Label();
            this.CN37Label = new System.Windows.Forms.Label();
            this.CN36Label = new System.Windows.Forms.Label();
            this.CN35Label = new System.Windows.Forms.Label();
            this.CN34Label = new System.Windows.Forms.Label();
            this.CN33Label = new System.Windows.Forms.Label();
            this.pairLabel40 = new MADIe.Controls.PairLabel();
            this.pairLabel39 = new MADIe.Controls.PairLabel();
            this.pairLabel38 = new MADIe.Controls.PairLabel();
            this.pairLabel37 = new MADIe.Controls.PairLabel();
            this.pairLabel36 = new MADIe.Controls.PairLabel();
            this.pairLabel35 = new MADIe.Controls.PairLabel();
            this.pairLabel34 = new MADIe.Controls.PairLabel();
            this.pairLabel33 = new MADIe.Controls.PairLabel();
            this.CN31Label = new System.Windows.Forms.Label();
            this.CN23Label = new System.Windows.Forms.Label();
            this.CN15Label = new System.Windows.Forms.Label();
            this.CN32Label = new System.Windows.Forms.Label();
            this.CN30Label = new System.Windows.Forms.Label();
            this.CN29Label = new System.Windows.Forms.Label();
            this.CN28Label = new System.Windows.Forms.Label();
            this.CN27Label = new System.Windows.Forms.Label();
            this.CN26Label = new System.Windows.Forms.Label();
            this.CN25Label = new System.Windows.Forms.Label();
            this.pairLabel32 = new MADIe.Controls.PairLabel();
            this.pairLabel31 = new MADIe.Controls.PairLabel();
            this.pairLabel30 = new MADIe.Controls.PairLabel();
            this.pairLabel29 = new MADIe.Controls.PairLabel();
            this.pairLabel28 = new MADIe.Controls.PairLabel();
            this.pairLabel27 = new MADIe.Controls.PairLabel();
            this.pairLabel26 = new MADIe.Controls.PairLabel();
            this.pairLabel25 = new MADIe.Controls.PairLabel();
            this.CN24Label = new System.Windows.Forms.Label();
            this.CN22Label = new System.Windows.Forms.Label();
            this.CN21Label = new System.Windows.Forms.Label();
            this.CN20Label = new System.Windows.Forms.Label();
            this.CN19Label = new System.Windows.Forms.Label();
            this.CN18Label = new System.Windows.Forms.Label();
            this.CN17Label = new System.Windows.Forms.Label();
            this.pairLabel24 = new MADIe.Controls.PairLabel();
            this.pairLabel23 = new MADIe.Controls.PairLabel();
            this.pairLabel22 = new MADIe.Controls.PairLabel();
            this.pairLabel21 = new MADIe.Controls.PairLabel();
            this.pairLabel20 = new MADIe.Controls.PairLabel();
            this.pairLabel19 = new MADIe.Controls.PairLabel();
            this.pairLabel18 = new MADIe.Controls.PairLabel();
            this.pairLabel17 = new MADIe.Controls.PairLabel();
            this.CN16Label = new System.Windows.Forms.Label();
            this.CN14Label = new System.Windows.Forms.Label();
            this.CN13Label = new System.Windows.Forms.Label();
            this.CN12Label = new System.Windows.Forms.Label();
            this.CN11Label = new System.Windows.Forms.Label();
            this.CN10Label = new System.Windows.Forms.Label();
            this.CN9Label = new System.Windows.Forms.Label();
            this.pairLabel16 = new MADIe.Controls.PairLabel();
            this.pairLabel15 = new MADIe.Controls.PairLabel();
            this.pairLabel14 = new MADIe.Controls.PairLabel();
            this.pairLabel13 = new MADIe.Controls.PairLabel();
            this.pairLabel12 = new MADIe.Controls.PairLabel();
            this.pairLabel11 = new MADIe.Controls.PairLabel();
            this.pairLabel10 = new MADIe.Controls.PairLabel();
            this.pairLabel9 = new MADIe.Controls.PairLabel();
            this.CN8Label = new System.Windows.Forms.Label();
            this.CN7Label = new System.Windows.Forms.Label();
            this.CN6Label = new System.Windows.Forms.Label();
            this.CN5Label = new System.Windows.Forms.Label();
            this.CN4Label = new System.Windows.Forms.Label();
            this.CN3Label = new System.Windows.Forms.Label();
            this.CN2Label = new System.Windows.Forms.Label();
            this.CN1Label = new System.Windows.Forms.Label();
            this.pairLabel8 = new MADIe.Controls.PairLabel();
            this.pairLabel7 = new MADIe.Controls.PairLabel();
            this.pairLabel6 = new MADIe.Controls.PairLabel();
            this.pairLabel5 = new MADIe.Controls.PairLabel();
            this.pairLabel4 = new MADIe.Controls.PairLabel();
            this.pairLabel3 = new MADIe.Controls.PairLabel();
            this.pairLabel2 = new MADIe.Controls.PairLabel();
            this.pairLabel1 = new MADIe.Controls.PairLabel();
            this.groupBoxChannelLabels.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChannelLabels
            // 
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel28);
            this.groupBoxChannelLabels.Controls.Add(this.CN63Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN55Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN47Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN64Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN62Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN61Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN60Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN59Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN58Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN57Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel64);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel63);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel62);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel61);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel60);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel59);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel58);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel57);
            this.groupBoxChannelLabels.Controls.Add(this.CN56Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN54Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN53Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN52Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN51Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN50Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN49Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel56);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel55);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel54);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel53);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel52);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel51);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel50);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel49);
            this.groupBoxChannelLabels.Controls.Add(this.CN48Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN46Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN45Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN44Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN43Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN42Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN41Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel48);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel47);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel46);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel45);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel44);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel43);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel42);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel41);
            this.groupBoxChannelLabels.Controls.Add(this.CN40Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN39Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN38Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN37Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN36Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN35Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN34Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN33Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel40);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel39);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel38);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel37);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel36);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel35);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel34);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel33);
            this.groupBoxChannelLabels.Controls.Add(this.CN31Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN23Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN15Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN32Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN30Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN29Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN28Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN27Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN26Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN25Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel32);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel31);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel30);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel29);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel27);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel26);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel25);
            this.groupBoxChannelLabels.Controls.Add(this.CN24Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN22Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN21Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN20Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN19Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN18Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN17Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel24);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel23);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel22);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel21);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel20);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel19);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel18);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel17);
            this.groupBoxChannelLabels.Controls.Add(this.CN16Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN14Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN13Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN12Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN11Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN10Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN9Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel16);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel15);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel14);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel13);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel12);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel11);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel10);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel9);
            this.groupBoxChannelLabels.Controls.Add(this.CN8Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN7Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN6Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN5Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN4Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN3Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN2Label);
            this.groupBoxChannelLabels.Controls.Add(this.CN1Label);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel8);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel7);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel6);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel5);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel4);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel3);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel2);
            this.groupBoxChannelLabels.Controls.Add(this.pairLabel1);
            this.groupBoxChannelLabels.Location = new System.Drawing.Point(7, 2);
            this.groupBoxChannelLabels.Name = "groupBoxChannelLabels";
            this.groupBoxChannelLabels.Size = new System.Drawing.Size(1008, 513);
            this.groupBoxChannelLabels.TabIndex = 1;
            this.groupBoxChannelLabels.TabStop = false;
            this.groupBoxChannelLabels.Text = "Channel Naming";
            // 
            // CN63Label
            // 
            this.CN63Label.Location = new System.Drawing.Point(755, 464);
            this.CN63Label.Name = "CN63Label";
            this.CN63Label.Size = new System.Drawing.Size(19, 13);
            this.CN63Label.TabIndex = 127;
            this.CN63Label.Text = "63";
            // 
            // CN55Label
            // 
            this.CN55Label.Location = new System.Drawing.Point(755, 403);
            this.CN55Label.Name = "CN55Label";
            this.CN55Label.Size = new System.Drawing.Size(19, 13);
            this.CN55Label.TabIndex = 126;
            this.CN55Label.Text = "55";
            // 
            // CN47Label
            // 
            this.CN47Label.Location = new System.Drawing.Point(755, 342);
            this.CN47Label.Name = "CN47Label";
            this.CN47Label.Size = new System.Drawing.Size(19, 13);
            this.CN47Label.TabIndex = 125;
            this.CN47Label.Text = "47";
            // 
            // CN64Label
            // 
            this.CN64Label.Location = new System.Drawing.Point(880, 464);
            this.CN64Label.Name = "CN64Label";
            this.CN64Label.Size = new System.Drawing.Size(19, 13);
            this.CN64Label.TabIndex = 124;
            this.CN64Label.Text = "64";
            // 
            // CN62Label
            // 
            this.CN62Label.Location = new System.Drawing.Point(630, 464);
            this.CN62Label.Name = "CN62Label";
            this.CN62Label.Size = new System.Drawing.Size(19, 13);
            this.CN62Label.TabIndex = 123;
            this.CN62Label.Text = "62";
            // 
            // CN61Label
            // 
            this.CN61Label.Location = new System.Drawing.Point(505, 464);
            this.CN61Label.Name = "CN61Label";
            this.CN61Label.Size = new System.Drawing.Size(19, 13);
            this.CN61Label.TabIndex = 122;
            this.CN61Label.Text = "61";
            // 
            // CN60Label
            // 
            this.CN60Label.Location = new System.Drawing.Point(380, 464);
            this.CN60Label.Name = "CN60Label";
            this.CN60Label.Size = new System.Drawing.Size(19, 13);
            this.CN60Label.TabIndex = 121;
            this.CN60Label.Text = "60";
            // 
            // CN59Label
            // 
            this.CN59Label.Location = new System.Drawing.Point(255, 464);
            this.CN59Label.Name = "CN59Label";
            this.CN59Label.Size = new System.Drawing.Size(19, 13);
            this.CN59Label.TabIndex = 120;
            this.CN59Label.Text = "59";
            // 
            // CN58Label
            // 
            this.CN58Label.Location = new System.Drawing.Point(130, 464);
            this.CN58Label.Name = "CN58Label";
            this.CN58Label.Size = new System.Drawing.Size(19, 13);
            this.CN58Label.TabIndex = 119;
            this.CN58Label.Text = "58";
            // 
            // CN57Label
            // 
            this.CN57Label.Location = new System.Drawing.Point(5, 464);
            this.CN57Label.Name = "CN57Label";
            this.CN57Label.Size = new System.Drawing.Size(19, 13);
            this.CN57Label.TabIndex = 118;
            this.CN57Label.Text = "57";
            // 
            // pairLabel64
            // 
            this.pairLabel64.InputText1 = "MADI";
            this.pairLabel64.InputText2 = "64";
            this.pairLabel64.Location = new System.Drawing.Point(899, 447);
            this.pairLabel64.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel64.Name = "pairLabel64";
            this.pairLabel64.ReadOnly = false;
            this.pairLabel64.Size = new System.Drawing.Size(105, 50);
            this.pairLabel64.TabIndex = 117;
            // 
            // pairLabel63
            // 
            this.pairLabel63.InputText1 = "MADI";
            this.pairLabel63.InputText2 = "63";
            this.pairLabel63.Location = new System.Drawing.Point(774, 447);
            this.pairLabel63.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel63.Name = "pairLabel63";
            this.pairLabel63.ReadOnly = false;
            this.pairLabel63.Size = new System.Drawing.Size(105, 50);
            this.pairLabel63.TabIndex = 116;
            // 
            // pairLabel62
            // 
            this.pairLabel62.InputText1 = "MADI";
            this.pairLabel62.InputText2 = "62";
            this.pairLabel62.Location = new System.Drawing.Point(649, 447);
            this.pairLabel62.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel62.Name = "pairLabel62";
            this.pairLabel62.ReadOnly = false;
            this.pairLabel62.Size = new System.Drawing.Size(105, 50);
            this.pairLabel62.TabIndex = 115;
            // 
            // pairLabel61
            // 
            this.pairLabel61.InputText1 = "MADI";
            this.pairLabel61.InputText2 = "61";
            this.pairLabel61.Location = new System.Drawing.Point(524, 447);
            this.pairLabel61.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel61.Name = "pairLabel61";
            this.pairLabel61.ReadOnly = false;
            this.pairLabel61.Size = new System.Drawing.Size(105, 50);
            this.pairLabel61.TabIndex = 114;
            // 
            // pairLabel60
            // 
            this.pairLabel60.InputText1 = "MADI";
            this.pairLabel60.InputText2 = "60";
            this.pairLabel60.Location = new System.Drawing.Point(399, 447);
            this.pairLabel60.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel60.Name = "pairLabel60";
            this.pairLabel60.ReadOnly = false;
            this.pairLabel60.Size = new System.Drawing.Size(105, 50);
            this.pairLabel60.TabIndex = 113;
            // 
            // pairLabel59
            // 
            this.pairLabel59.InputText1 = "MADI";
            this.pairLabel59.InputText2 = "59";
            this.pairLabel59.Location = new System.Drawing.Point(274, 447);
            this.pairLabel59.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel59.Name = "pairLabel59";
            this.pairLabel59.ReadOnly = false;
            this.pairLabel59.Size = new System.Drawing.Size(105, 50);
            this.pairLabel59.TabIndex = 112;
            // 
            // pairLabel58
            // 
            this.pairLabel58.InputText1 = "MADI";
            this.pairLabel58.InputText2 = "58";
            this.pairLabel58.Location = new System.Drawing.Point(149, 447);
            this.pairLabel58.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel58.Name = "pairLabel58";
            this.pairLabel58.ReadOnly = false;
            this.pairLabel58.Size = new System.Drawing.Size(105, 50);
            this.pairLabel58.TabIndex = 111;
            // 
            // pairLabel57
            // 
            this.pairLabel57.InputText1 = "MADI";
            this.pairLabel57.InputText2 = "57";
            this.pairLabel57.Location = new System.Drawing.Point(24, 447);
            this.pairLabel57.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel57.Name = "pairLabel57";
            this.pairLabel57.ReadOnly = false;
            this.pairLabel57.Size = new System.Drawing.Size(105, 50);
            this.pairLabel57.TabIndex = 110;
            // 
            // CN56Label
            // 
            this.CN56Label.Location = new System.Drawing.Point(880, 403);
            this.CN56Label.Name = "CN56Label";
            this.CN56Label.Size = new System.Drawing.Size(19, 13);
            this.CN56Label.TabIndex = 109;
            this.CN56Label.Text = "56";
            // 
            // CN54Label
            // 
            this.CN54Label.Location = new System.Drawing.Point(630, 403);
            this.CN54Label.Name = "CN54Label";
            this.CN54Label.Size = new System.Drawing.Size(19, 13);
            this.CN54Label.TabIndex = 108;
            this.CN54Label.Text = "54";
            // 
            // CN53Label
            // 
            this.CN53Label.Location = new System.Drawing.Point(505, 403);
            this.CN53Label.Name = "CN53Label";
            this.CN53Label.Size = new System.Drawing.Size(19, 13);
            this.CN53Label.TabIndex = 107;
            this.CN53Label.Text = "53";
            // 
            // CN52Label
            // 
            this.CN52Label.Location = new System.Drawing.Point(380, 403);
            this.CN52Label.Name = "CN52Label";
            this.CN52Label.Size = new System.Drawing.Size(19, 13);
            this.CN52Label.TabIndex = 106;
            this.CN52Label.Text = "52";
            // 
            // CN51Label
            // 
            this.CN51Label.Location = new System.Drawing.Point(255, 403);
            this.CN51Label.Name = "CN51Label";
            this.CN51Label.Size = new System.Drawing.Size(19, 13);
            this.CN51Label.TabIndex = 105;
            this.CN51Label.Text = "51";
            // 
            // CN50Label
            // 
            this.CN50Label.Location = new System.Drawing.Point(130, 403);
            this.CN50Label.Name = "CN50Label";
            this.CN50Label.Size = new System.Drawing.Size(19, 13);
            this.CN50Label.TabIndex = 104;
            this.CN50Label.Text = "50";
            // 
            // CN49Label
            // 
            this.CN49Label.Location = new System.Drawing.Point(5, 403);
            this.CN49Label.Name = "CN49Label";
            this.CN49Label.Size = new System.Drawing.Size(19, 13);
            this.CN49Label.TabIndex = 103;
            this.CN49Label.Text = "49";
            // 
            // pairLabel56
            // 
            this.pairLabel56.InputText1 = "MADI";
            this.pairLabel56.InputText2 = "56";
            this.pairLabel56.Location = new System.Drawing.Point(899, 386);
            this.pairLabel56.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel56.Name = "pairLabel56";
            this.pairLabel56.ReadOnly = false;
            this.pairLabel56.Size = new System.Drawing.Size(105, 50);
            this.pairLabel56.TabIndex = 102;
            // 
            // pairLabel55
            // 
            this.pairLabel55.InputText1 = "MADI";
            this.pairLabel55.InputText2 = "55";
            this.pairLabel55.Location = new System.Drawing.Point(774, 386);
            this.pairLabel55.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel55.Name = "pairLabel55";
            this.pairLabel55.ReadOnly = false;
            this.pairLabel55.Size = new System.Drawing.Size(105, 50);
            this.pairLabel55.TabIndex = 101;
            // 
            // pairLabel54
            // 
            this.pairLabel54.InputText1 = "MADI";
            this.pairLabel54.InputText2 = "54";
            this.pairLabel54.Location = new System.Drawing.Point(649, 386);
            this.pairLabel54.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel54.Name = "pairLabel54";
            this.pairLabel54.ReadOnly = false;
            this.pairLabel54.Size = new System.Drawing.Size(105, 50);
            this.pairLabel54.TabIndex = 100;
            // 
            // pairLabel53
            // 
            this.pairLabel53.InputText1 = "MADI";
            this.pairLabel53.InputText2 = "53";
            this.pairLabel53.Location = new System.Drawing.Point(524, 386);
            this.pairLabel53.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel53.Name = "pairLabel53";
            this.pairLabel53.ReadOnly = false;
            this.pairLabel53.Size = new System.Drawing.Size(105, 50);
            this.pairLabel53.TabIndex = 99;
            // 
            // pairLabel52
            // 
            this.pairLabel52.InputText1 = "MADI";
            this.pairLabel52.InputText2 = "52";
            this.pairLabel52.Location = new System.Drawing.Point(399, 386);
            this.pairLabel52.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel52.Name = "pairLabel52";
            this.pairLabel52.ReadOnly = false;
            this.pairLabel52.Size = new System.Drawing.Size(105, 50);
            this.pairLabel52.TabIndex = 98;
            // 
            // pairLabel51
            // 
            this.pairLabel51.InputText1 = "MADI";
            this.pairLabel51.InputText2 = "51";
            this.pairLabel51.Location = new System.Drawing.Point(274, 386);
            this.pairLabel51.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel51.Name = "pairLabel51";
            this.pairLabel51.ReadOnly = false;
            this.pairLabel51.Size = new System.Drawing.Size(105, 50);
            this.pairLabel51.TabIndex = 97;
            // 
            // pairLabel50
            // 
            this.pairLabel50.InputText1 = "MADI";
            this.pairLabel50.InputText2 = "50";
            this.pairLabel50.Location = new System.Drawing.Point(149, 386);
            this.pairLabel50.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel50.Name = "pairLabel50";
            this.pairLabel50.ReadOnly = false;
            this.pairLabel50.Size = new System.Drawing.Size(105, 50);
            this.pairLabel50.TabIndex = 96;
            // 
            // pairLabel49
            // 
            this.pairLabel49.InputText1 = "MADI";
            this.pairLabel49.InputText2 = "49";
            this.pairLabel49.Location = new System.Drawing.Point(24, 386);
            this.pairLabel49.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel49.Name = "pairLabel49";
            this.pairLabel49.ReadOnly = false;
            this.pairLabel49.Size = new System.Drawing.Size(105, 50);
            this.pairLabel49.TabIndex = 95;
            // 
            // CN48Label
            // 
            this.CN48Label.Location = new System.Drawing.Point(880, 342);
            this.CN48Label.Name = "CN48Label";
            this.CN48Label.Size = new System.Drawing.Size(19, 13);
            this.CN48Label.TabIndex = 94;
            this.CN48Label.Text = "48";
            // 
            // CN46Label
            // 
            this.CN46Label.Location = new System.Drawing.Point(630, 342);
            this.CN46Label.Name = "CN46Label";
            this.CN46Label.Size = new System.Drawing.Size(19, 13);
            this.CN46Label.TabIndex = 93;
            this.CN46Label.Text = "46";
            // 
            // CN45Label
            // 
            this.CN45Label.Location = new System.Drawing.Point(505, 342);
            this.CN45Label.Name = "CN45Label";
            this.CN45Label.Size = new System.Drawing.Size(19, 13);
            this.CN45Label.TabIndex = 92;
            this.CN45Label.Text = "45";
            // 
            // CN44Label
            // 
            this.CN44Label.Location = new System.Drawing.Point(380, 342);
            this.CN44Label.Name = "CN44Label";
            this.CN44Label.Size = new System.Drawing.Size(19, 13);
            this.CN44Label.TabIndex = 91;
            this.CN44Label.Text = "44";
            // 
            // CN43Label
            // 
            this.CN43Label.Location = new System.Drawing.Point(255, 342);
            this.CN43Label.Name = "CN43Label";
            this.CN43Label.Size = new System.Drawing.Size(19, 13);
            this.CN43Label.TabIndex = 90;
            this.CN43Label.Text = "43";
            // 
            // CN42Label
            // 
            this.CN42Label.Location = new System.Drawing.Point(130, 342);
            this.CN42Label.Name = "CN42Label";
            this.CN42Label.Size = new System.Drawing.Size(19, 13);
            this.CN42Label.TabIndex = 89;
            this.CN42Label.Text = "42";
            // 
            // CN41Label
            // 
            this.CN41Label.Location = new System.Drawing.Point(5, 342);
            this.CN41Label.Name = "CN41Label";
            this.CN41Label.Size = new System.Drawing.Size(19, 13);
            this.CN41Label.TabIndex = 88;
            this.CN41Label.Text = "41";
            // 
            // pairLabel48
            // 
            this.pairLabel48.InputText1 = "MADI";
            this.pairLabel48.InputText2 = "48";
            this.pairLabel48.Location = new System.Drawing.Point(899, 325);
            this.pairLabel48.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel48.Name = "pairLabel48";
            this.pairLabel48.ReadOnly = false;
            this.pairLabel48.Size = new System.Drawing.Size(105, 50);
            this.pairLabel48.TabIndex = 87;
            // 
            // pairLabel47
            // 
            this.pairLabel47.InputText1 = "MADI";
            this.pairLabel47.InputText2 = "47";
            this.pairLabel47.Location = new System.Drawing.Point(774, 325);
            this.pairLabel47.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel47.Name = "pairLabel47";
            this.pairLabel47.ReadOnly = false;
            this.pairLabel47.Size = new System.Drawing.Size(105, 50);
            this.pairLabel47.TabIndex = 86;
            // 
            // pairLabel46
            // 
            this.pairLabel46.InputText1 = "MADI";
            this.pairLabel46.InputText2 = "46";
            this.pairLabel46.Location = new System.Drawing.Point(649, 325);
            this.pairLabel46.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel46.Name = "pairLabel46";
            this.pairLabel46.ReadOnly = false;
            this.pairLabel46.Size = new System.Drawing.Size(105, 50);
            this.pairLabel46.TabIndex = 85;
            // 
            // pairLabel45
            // 
            this.pairLabel45.InputText1 = "MADI";
            this.pairLabel45.InputText2 = "45";
            this.pairLabel45.Location = new System.Drawing.Point(524, 325);
            this.pairLabel45.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel45.Name = "pairLabel45";
            this.pairLabel45.ReadOnly = false;
            this.pairLabel45.Size = new System.Drawing.Size(105, 50);
            this.pairLabel45.TabIndex = 84;
            // 
            // pairLabel44
            // 
            this.pairLabel44.InputText1 = "MADI";
            this.pairLabel44.InputText2 = "44";
            this.pairLabel44.Location = new System.Drawing.Point(399, 325);
            this.pairLabel44.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel44.Name = "pairLabel44";
            this.pairLabel44.ReadOnly = false;
            this.pairLabel44.Size = new System.Drawing.Size(105, 50);
            this.pairLabel44.TabIndex = 83;
            // 
            // pairLabel43
            // 
            this.pairLabel43.InputText1 = "MADI";
            this.pairLabel43.InputText2 = "43";
            this.pairLabel43.Location = new System.Drawing.Point(274, 325);
            this.pairLabel43.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel43.Name = "pairLabel43";
            this.pairLabel43.ReadOnly = false;
            this.pairLabel43.Size = new System.Drawing.Size(105, 50);
            this.pairLabel43.TabIndex = 82;
            // 
            // pairLabel42
            // 
            this.pairLabel42.InputText1 = "MADI";
            this.pairLabel42.InputText2 = "42";
            this.pairLabel42.Location = new System.Drawing.Point(149, 325);
            this.pairLabel42.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel42.Name = "pairLabel42";
            this.pairLabel42.ReadOnly = false;
            this.pairLabel42.Size = new System.Drawing.Size(105, 50);
            this.pairLabel42.TabIndex = 81;
            // 
            // pairLabel41
            // 
            this.pairLabel41.InputText1 = "MADI";
            this.pairLabel41.InputText2 = "41";
            this.pairLabel41.Location = new System.Drawing.Point(24, 325);
            this.pairLabel41.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel41.Name = "pairLabel41";
            this.pairLabel41.ReadOnly = false;
            this.pairLabel41.Size = new System.Drawing.Size(105, 50);
            this.pairLabel41.TabIndex = 80;
            // 
            // CN40Label
            // 
            this.CN40Label.Location = new System.Drawing.Point(880, 283);
            this.CN40Label.Name = "CN40Label";
            this.CN40Label.Size = new System.Drawing.Size(19, 13);
            this.CN40Label.TabIndex = 79;
            this.CN40Label.Text = "40";
            // 
            // CN39Label
            // 
            this.CN39Label.Location = new System.Drawing.Point(755, 283);
            this.CN39Label.Name = "CN39Label";
            this.CN39Label.Size = new System.Drawing.Size(19, 13);
            this.CN39Label.TabIndex = 78;
            this.CN39Label.Text = "39";
            // 
            // CN38Label
            // 
            this.CN38Label.Location = new System.Drawing.Point(630, 283);
            this.CN38Label.Name = "CN38Label";
            this.CN38Label.Size = new System.Drawing.Size(19, 13);
            this.CN38Label.TabIndex = 77;
            this.CN38Label.Text = "38";
            // 
            // CN37Label
            // 
            this.CN37Label.Location = new System.Drawing.Point(505, 283);
            this.CN37Label.Name = "CN37Label";
            this.CN37Label.Size = new System.Drawing.Size(19, 13);
            this.CN37Label.TabIndex = 76;
            this.CN37Label.Text = "37";
            // 
            // CN36Label
            // 
            this.CN36Label.Location = new System.Drawing.Point(380, 283);
            this.CN36Label.Name = "CN36Label";
            this.CN36Label.Size = new System.Drawing.Size(19, 13);
            this.CN36Label.TabIndex = 75;
            this.CN36Label.Text = "36";
            // 
            // CN35Label
            // 
            this.CN35Label.Location = new System.Drawing.Point(255, 283);
            this.CN35Label.Name = "CN35Label";
            this.CN35Label.Size = new System.Drawing.Size(19, 13);
            this.CN35Label.TabIndex = 74;
            this.CN35Label.Text = "35";
            // 
            // CN34Label
            // 
            this.CN34Label.Location = new System.Drawing.Point(130, 283);
            this.CN34Label.Name = "CN34Label";
            this.CN34Label.Size = new System.Drawing.Size(19, 13);
            this.CN34Label.TabIndex = 73;
            this.CN34Label.Text = "34";
            // 
            // CN33Label
            // 
            this.CN33Label.Location = new System.Drawing.Point(5, 283);
            this.CN33Label.Name = "CN33Label";
            this.CN33Label.Size = new System.Drawing.Size(19, 13);
            this.CN33Label.TabIndex = 72;
            this.CN33Label.Text = "33";
            // 
            // pairLabel40
            // 
            this.pairLabel40.InputText1 = "MADI";
            this.pairLabel40.InputText2 = "40";
            this.pairLabel40.Location = new System.Drawing.Point(899, 264);
            this.pairLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel40.Name = "pairLabel40";
            this.pairLabel40.ReadOnly = false;
            this.pairLabel40.Size = new System.Drawing.Size(105, 50);
            this.pairLabel40.TabIndex = 71;
            // 
            // pairLabel39
            // 
            this.pairLabel39.InputText1 = "MADI";
            this.pairLabel39.InputText2 = "39";
            this.pairLabel39.Location = new System.Drawing.Point(774, 264);
            this.pairLabel39.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel39.Name = "pairLabel39";
            this.pairLabel39.ReadOnly = false;
            this.pairLabel39.Size = new System.Drawing.Size(105, 50);
            this.pairLabel39.TabIndex = 70;
            // 
            // pairLabel38
            // 
            this.pairLabel38.InputText1 = "MADI";
            this.pairLabel38.InputText2 = "38";
            this.pairLabel38.Location = new System.Drawing.Point(649, 264);
            this.pairLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel38.Name = "pairLabel38";
            this.pairLabel38.ReadOnly = false;
            this.pairLabel38.Size = new System.Drawing.Size(105, 50);
            this.pairLabel38.TabIndex = 69;
            // 
            // pairLabel37
            // 
            this.pairLabel37.InputText1 = "MADI";
            this.pairLabel37.InputText2 = "37";
            this.pairLabel37.Location = new System.Drawing.Point(524, 264);
            this.pairLabel37.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel37.Name = "pairLabel37";
            this.pairLabel37.ReadOnly = false;
            this.pairLabel37.Size = new System.Drawing.Size(105, 50);
            this.pairLabel37.TabIndex = 68;
            // 
            // pairLabel36
            // 
            this.pairLabel36.InputText1 = "MADI";
            this.pairLabel36.InputText2 = "36";
            this.pairLabel36.Location = new System.Drawing.Point(399, 264);
            this.pairLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel36.Name = "pairLabel36";
            this.pairLabel36.ReadOnly = false;
            this.pairLabel36.Size = new System.Drawing.Size(105, 50);
            this.pairLabel36.TabIndex = 67;
            // 
            // pairLabel35
            // 
            this.pairLabel35.InputText1 = "MADI";
            this.pairLabel35.InputText2 = "35";
            this.pairLabel35.Location = new System.Drawing.Point(274, 264);
            this.pairLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel35.Name = "pairLabel35";
            this.pairLabel35.ReadOnly = false;
            this.pairLabel35.Size = new System.Drawing.Size(105, 50);
            this.pairLabel35.TabIndex = 66;
            // 
            // pairLabel34
            // 
            this.pairLabel34.InputText1 = "MADI";
            this.pairLabel34.InputText2 = "34";
            this.pairLabel34.Location = new System.Drawing.Point(149, 264);
            this.pairLabel34.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel34.Name = "pairLabel34";
            this.pairLabel34.ReadOnly = false;
            this.pairLabel34.Size = new System.Drawing.Size(105, 50);
            this.pairLabel34.TabIndex = 65;
            // 
            // pairLabel33
            // 
            this.pairLabel33.InputText1 = "MADI";
            this.pairLabel33.InputText2 = "33";
            this.pairLabel33.Location = new System.Drawing.Point(24, 264);
            this.pairLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel33.Name = "pairLabel33";
            this.pairLabel33.ReadOnly = false;
            this.pairLabel33.Size = new System.Drawing.Size(105, 50);
            this.pairLabel33.TabIndex = 64;
            // 
            // CN31Label
            // 
            this.CN31Label.Location = new System.Drawing.Point(755, 224);
            this.CN31Label.Name = "CN31Label";
            this.CN31Label.Size = new System.Drawing.Size(19, 13);
            this.CN31Label.TabIndex = 63;
            this.CN31Label.Text = "31";
            // 
            // CN23Label
            // 
            this.CN23Label.Location = new System.Drawing.Point(755, 159);
            this.CN23Label.Name = "CN23Label";
            this.CN23Label.Size = new System.Drawing.Size(19, 13);
            this.CN23Label.TabIndex = 62;
            this.CN23Label.Text = "23";
            // 
            // CN15Label
            // 
            this.CN15Label.Location = new System.Drawing.Point(755, 101);
            this.CN15Label.Name = "CN15Label";
            this.CN15Label.Size = new System.Drawing.Size(19, 13);
            this.CN15Label.TabIndex = 61;
            this.CN15Label.Text = "15";
            // 
            // CN32Label
            // 
            this.CN32Label.Location = new System.Drawing.Point(880, 224);
            this.CN32Label.Name = "CN32Label";
            this.CN32Label.Size = new System.Drawing.Size(19, 13);
            this.CN32Label.TabIndex = 60;
            this.CN32Label.Text = "32";
            // 
            // CN30Label
            // 
            this.CN30Label.Location = new System.Drawing.Point(630, 224);
            this.CN30Label.Name = "CN30Label";
            this.CN30Label.Size = new System.Drawing.Size(19, 13);
            this.CN30Label.TabIndex = 59;
            this.CN30Label.Text = "30";
            // 
            // CN29Label
            // 
            this.CN29Label.Location = new System.Drawing.Point(505, 224);
            this.CN29Label.Name = "CN29Label";
            this.CN29Label.Size = new System.Drawing.Size(19, 13);
            this.CN29Label.TabIndex = 58;
            this.CN29Label.Text = "29";
            // 
            // CN28Label
            // 
            this.CN28Label.Location = new System.Drawing.Point(380, 224);
            this.CN28Label.Name = "CN28Label";
            this.CN28Label.Size = new System.Drawing.Size(19, 13);
            this.CN28Label.TabIndex = 57;
            this.CN28Label.Text = "28";
            // 
            // CN27Label
            // 
            this.CN27Label.Location = new System.Drawing.Point(255, 224);
            this.CN27Label.Name = "CN27Label";
            this.CN27Label.Size = new System.Drawing.Size(19, 13);
            this.CN27Label.TabIndex = 56;
            this.CN27Label.Text = "27";
            // 
            // CN26Label
            // 
            this.CN26Label.Location = new System.Drawing.Point(130, 224);
            this.CN26Label.Name = "CN26Label";
            this.CN26Label.Size = new System.Drawing.Size(19, 13);
            this.CN26Label.TabIndex = 55;
            this.CN26Label.Text = "26";
            // 
            // CN25Label
            // 
            this.CN25Label.Location = new System.Drawing.Point(5, 224);
            this.CN25Label.Name = "CN25Label";
            this.CN25Label.Size = new System.Drawing.Size(19, 13);
            this.CN25Label.TabIndex = 54;
            this.CN25Label.Text = "25";
            // 
            // pairLabel32
            // 
            this.pairLabel32.InputText1 = "MADI";
            this.pairLabel32.InputText2 = "32";
            this.pairLabel32.Location = new System.Drawing.Point(899, 203);
            this.pairLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel32.Name = "pairLabel32";
            this.pairLabel32.ReadOnly = false;
            this.pairLabel32.Size = new System.Drawing.Size(105, 50);
            this.pairLabel32.TabIndex = 53;
            // 
            // pairLabel31
            // 
            this.pairLabel31.InputText1 = "MADI";
            this.pairLabel31.InputText2 = "31";
            this.pairLabel31.Location = new System.Drawing.Point(774, 203);
            this.pairLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel31.Name = "pairLabel31";
            this.pairLabel31.ReadOnly = false;
            this.pairLabel31.Size = new System.Drawing.Size(105, 50);
            this.pairLabel31.TabIndex = 52;
            // 
            // pairLabel30
            // 
            this.pairLabel30.InputText1 = "MADI";
            this.pairLabel30.InputText2 = "30";
            this.pairLabel30.Location = new System.Drawing.Point(649, 203);
            this.pairLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel30.Name = "pairLabel30";
            this.pairLabel30.ReadOnly = false;
            this.pairLabel30.Size = new System.Drawing.Size(105, 50);
            this.pairLabel30.TabIndex = 51;
            // 
            // pairLabel29
            // 
            this.pairLabel29.InputText1 = "MADI";
            this.pairLabel29.InputText2 = "29";
            this.pairLabel29.Location = new System.Drawing.Point(524, 203);
            this.pairLabel29.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel29.Name = "pairLabel29";
            this.pairLabel29.ReadOnly = false;
            this.pairLabel29.Size = new System.Drawing.Size(105, 50);
            this.pairLabel29.TabIndex = 50;
            // 
            // pairLabel28
            // 
            this.pairLabel28.InputText1 = "MADI";
            this.pairLabel28.InputText2 = "28";
            this.pairLabel28.Location = new System.Drawing.Point(399, 203);
            this.pairLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel28.Name = "pairLabel28";
            this.pairLabel28.ReadOnly = false;
            this.pairLabel28.Size = new System.Drawing.Size(105, 50);
            this.pairLabel28.TabIndex = 49;
            // 
            // pairLabel27
            // 
            this.pairLabel27.InputText1 = "MADI";
            this.pairLabel27.InputText2 = "27";
            this.pairLabel27.Location = new System.Drawing.Point(274, 203);
            this.pairLabel27.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel27.Name = "pairLabel27";
            this.pairLabel27.ReadOnly = false;
            this.pairLabel27.Size = new System.Drawing.Size(105, 50);
            this.pairLabel27.TabIndex = 48;
            // 
            // pairLabel26
            // 
            this.pairLabel26.InputText1 = "MADI";
            this.pairLabel26.InputText2 = "26";
            this.pairLabel26.Location = new System.Drawing.Point(149, 203);
            this.pairLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel26.Name = "pairLabel26";
            this.pairLabel26.ReadOnly = false;
            this.pairLabel26.Size = new System.Drawing.Size(105, 50);
            this.pairLabel26.TabIndex = 47;
            // 
            // pairLabel25
            // 
            this.pairLabel25.InputText1 = "MADI";
            this.pairLabel25.InputText2 = "25";
            this.pairLabel25.Location = new System.Drawing.Point(24, 203);
            this.pairLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel25.Name = "pairLabel25";
            this.pairLabel25.ReadOnly = false;
            this.pairLabel25.Size = new System.Drawing.Size(105, 50);
            this.pairLabel25.TabIndex = 46;
            // 
            // CN24Label
            // 
            this.CN24Label.Location = new System.Drawing.Point(880, 159);
            this.CN24Label.Name = "CN24Label";
            this.CN24Label.Size = new System.Drawing.Size(19, 13);
            this.CN24Label.TabIndex = 45;
            this.CN24Label.Text = "24";
            // 
            // CN22Label
            // 
            this.CN22Label.Location = new System.Drawing.Point(630, 159);
            this.CN22Label.Name = "CN22Label";
            this.CN22Label.Size = new System.Drawing.Size(19, 13);
            this.CN22Label.TabIndex = 44;
            this.CN22Label.Text = "22";
            // 
            // CN21Label
            // 
            this.CN21Label.Location = new System.Drawing.Point(505, 159);
            this.CN21Label.Name = "CN21Label";
            this.CN21Label.Size = new System.Drawing.Size(19, 13);
            this.CN21Label.TabIndex = 43;
            this.CN21Label.Text = "21";
            // 
            // CN20Label
            // 
            this.CN20Label.Location = new System.Drawing.Point(380, 159);
            this.CN20Label.Name = "CN20Label";
            this.CN20Label.Size = new System.Drawing.Size(19, 13);
            this.CN20Label.TabIndex = 42;
            this.CN20Label.Text = "20";
            // 
            // CN19Label
            // 
            this.CN19Label.Location = new System.Drawing.Point(255, 159);
            this.CN19Label.Name = "CN19Label";
            this.CN19Label.Size = new System.Drawing.Size(19, 13);
            this.CN19Label.TabIndex = 41;
            this.CN19Label.Text = "19";
            // 
            // CN18Label
            // 
            this.CN18Label.Location = new System.Drawing.Point(130, 159);
            this.CN18Label.Name = "CN18Label";
            this.CN18Label.Size = new System.Drawing.Size(19, 13);
            this.CN18Label.TabIndex = 40;
            this.CN18Label.Text = "18";
            // 
            // CN17Label
            // 
            this.CN17Label.Location = new System.Drawing.Point(5, 159);
            this.CN17Label.Name = "CN17Label";
            this.CN17Label.Size = new System.Drawing.Size(19, 13);
            this.CN17Label.TabIndex = 39;
            this.CN17Label.Text = "17";
            // 
            // pairLabel24
            // 
            this.pairLabel24.InputText1 = "MADI";
            this.pairLabel24.InputText2 = "24";
            this.pairLabel24.Location = new System.Drawing.Point(899, 142);
            this.pairLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel24.Name = "pairLabel24";
            this.pairLabel24.ReadOnly = false;
            this.pairLabel24.Size = new System.Drawing.Size(105, 50);
            this.pairLabel24.TabIndex = 38;
            // 
            // pairLabel23
            // 
            this.pairLabel23.InputText1 = "MADI";
            this.pairLabel23.InputText2 = "23";
            this.pairLabel23.Location = new System.Drawing.Point(774, 142);
            this.pairLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel23.Name = "pairLabel23";
            this.pairLabel23.ReadOnly = false;
            this.pairLabel23.Size = new System.Drawing.Size(105, 50);
            this.pairLabel23.TabIndex = 37;
            // 
            // pairLabel22
            // 
            this.pairLabel22.InputText1 = "MADI";
            this.pairLabel22.InputText2 = "22";
            this.pairLabel22.Location = new System.Drawing.Point(649, 142);
            this.pairLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel22.Name = "pairLabel22";
            this.pairLabel22.ReadOnly = false;
            this.pairLabel22.Size = new System.Drawing.Size(105, 50);
            this.pairLabel22.TabIndex = 36;
            // 
            // pairLabel21
            // 
            this.pairLabel21.InputText1 = "MADI";
            this.pairLabel21.InputText2 = "21";
            this.pairLabel21.Location = new System.Drawing.Point(524, 142);
            this.pairLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel21.Name = "pairLabel21";
            this.pairLabel21.ReadOnly = false;
            this.pairLabel21.Size = new System.Drawing.Size(105, 50);
            this.pairLabel21.TabIndex = 35;
            // 
            // pairLabel20
            // 
            this.pairLabel20.InputText1 = "MADI";
            this.pairLabel20.InputText2 = "20";
            this.pairLabel20.Location = new System.Drawing.Point(399, 142);
            this.pairLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel20.Name = "pairLabel20";
            this.pairLabel20.ReadOnly = false;
            this.pairLabel20.Size = new System.Drawing.Size(105, 50);
            this.pairLabel20.TabIndex = 34;
            // 
            // pairLabel19
            // 
            this.pairLabel19.InputText1 = "MADI";
            this.pairLabel19.InputText2 = "19";
            this.pairLabel19.Location = new System.Drawing.Point(274, 142);
            this.pairLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel19.Name = "pairLabel19";
            this.pairLabel19.ReadOnly = false;
            this.pairLabel19.Size = new System.Drawing.Size(105, 50);
            this.pairLabel19.TabIndex = 33;
            // 
            // pairLabel18
            // 
            this.pairLabel18.InputText1 = "MADI";
            this.pairLabel18.InputText2 = "18";
            this.pairLabel18.Location = new System.Drawing.Point(149, 142);
            this.pairLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel18.Name = "pairLabel18";
            this.pairLabel18.ReadOnly = false;
            this.pairLabel18.Size = new System.Drawing.Size(93, 50);
            this.pairLabel18.TabIndex = 32;
            // 
            // pairLabel17
            // 
            this.pairLabel17.InputText1 = "MADI";
            this.pairLabel17.InputText2 = "17";
            this.pairLabel17.Location = new System.Drawing.Point(24, 142);
            this.pairLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel17.Name = "pairLabel17";
            this.pairLabel17.ReadOnly = false;
            this.pairLabel17.Size = new System.Drawing.Size(105, 50);
            this.pairLabel17.TabIndex = 31;
            // 
            // CN16Label
            // 
            this.CN16Label.Location = new System.Drawing.Point(880, 101);
            this.CN16Label.Name = "CN16Label";
            this.CN16Label.Size = new System.Drawing.Size(19, 13);
            this.CN16Label.TabIndex = 30;
            this.CN16Label.Text = "16";
            // 
            // CN14Label
            // 
            this.CN14Label.Location = new System.Drawing.Point(630, 101);
            this.CN14Label.Name = "CN14Label";
            this.CN14Label.Size = new System.Drawing.Size(19, 13);
            this.CN14Label.TabIndex = 29;
            this.CN14Label.Text = "14";
            // 
            // CN13Label
            // 
            this.CN13Label.Location = new System.Drawing.Point(505, 101);
            this.CN13Label.Name = "CN13Label";
            this.CN13Label.Size = new System.Drawing.Size(19, 13);
            this.CN13Label.TabIndex = 28;
            this.CN13Label.Text = "13";
            // 
            // CN12Label
            // 
            this.CN12Label.Location = new System.Drawing.Point(380, 101);
            this.CN12Label.Name = "CN12Label";
            this.CN12Label.Size = new System.Drawing.Size(19, 13);
            this.CN12Label.TabIndex = 27;
            this.CN12Label.Text = "12";
            // 
            // CN11Label
            // 
            this.CN11Label.Location = new System.Drawing.Point(255, 101);
            this.CN11Label.Name = "CN11Label";
            this.CN11Label.Size = new System.Drawing.Size(19, 13);
            this.CN11Label.TabIndex = 26;
            this.CN11Label.Text = "11";
            // 
            // CN10Label
            // 
            this.CN10Label.Location = new System.Drawing.Point(130, 101);
            this.CN10Label.Name = "CN10Label";
            this.CN10Label.Size = new System.Drawing.Size(19, 13);
            this.CN10Label.TabIndex = 25;
            this.CN10Label.Text = "10";
            // 
            // CN9Label
            // 
            this.CN9Label.Location = new System.Drawing.Point(11, 101);
            this.CN9Label.Name = "CN9Label";
            this.CN9Label.Size = new System.Drawing.Size(13, 13);
            this.CN9Label.TabIndex = 24;
            this.CN9Label.Text = "9";
            // 
            // pairLabel16
            // 
            this.pairLabel16.InputText1 = "MADI";
            this.pairLabel16.InputText2 = "16";
            this.pairLabel16.Location = new System.Drawing.Point(899, 81);
            this.pairLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel16.Name = "pairLabel16";
            this.pairLabel16.ReadOnly = false;
            this.pairLabel16.Size = new System.Drawing.Size(105, 50);
            this.pairLabel16.TabIndex = 23;
            // 
            // pairLabel15
            // 
            this.pairLabel15.InputText1 = "MADI";
            this.pairLabel15.InputText2 = "15";
            this.pairLabel15.Location = new System.Drawing.Point(774, 81);
            this.pairLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel15.Name = "pairLabel15";
            this.pairLabel15.ReadOnly = false;
            this.pairLabel15.Size = new System.Drawing.Size(105, 50);
            this.pairLabel15.TabIndex = 22;
            // 
            // pairLabel14
            // 
            this.pairLabel14.InputText1 = "MADI";
            this.pairLabel14.InputText2 = "14";
            this.pairLabel14.Location = new System.Drawing.Point(649, 81);
            this.pairLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel14.Name = "pairLabel14";
            this.pairLabel14.ReadOnly = false;
            this.pairLabel14.Size = new System.Drawing.Size(105, 50);
            this.pairLabel14.TabIndex = 21;
            // 
            // pairLabel13
            // 
            this.pairLabel13.InputText1 = "MADI";
            this.pairLabel13.InputText2 = "13";
            this.pairLabel13.Location = new System.Drawing.Point(524, 81);
            this.pairLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel13.Name = "pairLabel13";
            this.pairLabel13.ReadOnly = false;
            this.pairLabel13.Size = new System.Drawing.Size(105, 50);
            this.pairLabel13.TabIndex = 20;
            // 
            // pairLabel12
            // 
            this.pairLabel12.InputText1 = "MADI";
            this.pairLabel12.InputText2 = "12";
            this.pairLabel12.Location = new System.Drawing.Point(399, 81);
            this.pairLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel12.Name = "pairLabel12";
            this.pairLabel12.ReadOnly = false;
            this.pairLabel12.Size = new System.Drawing.Size(105, 50);
            this.pairLabel12.TabIndex = 19;
            // 
            // pairLabel11
            // 
            this.pairLabel11.InputText1 = "MADI";
            this.pairLabel11.InputText2 = "11";
            this.pairLabel11.Location = new System.Drawing.Point(274, 81);
            this.pairLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel11.Name = "pairLabel11";
            this.pairLabel11.ReadOnly = false;
            this.pairLabel11.Size = new System.Drawing.Size(105, 50);
            this.pairLabel11.TabIndex = 18;
            // 
            // pairLabel10
            // 
            this.pairLabel10.InputText1 = "MADI";
            this.pairLabel10.InputText2 = "10";
            this.pairLabel10.Location = new System.Drawing.Point(149, 81);
            this.pairLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel10.Name = "pairLabel10";
            this.pairLabel10.ReadOnly = false;
            this.pairLabel10.Size = new System.Drawing.Size(105, 50);
            this.pairLabel10.TabIndex = 17;
            // 
            // pairLabel9
            // 
            this.pairLabel9.InputText1 = "MADI";
            this.pairLabel9.InputText2 = "9";
            this.pairLabel9.Location = new System.Drawing.Point(24, 81);
            this.pairLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel9.Name = "pairLabel9";
            this.pairLabel9.ReadOnly = false;
            this.pairLabel9.Size = new System.Drawing.Size(105, 50);
            this.pairLabel9.TabIndex = 16;
            // 
            // CN8Label
            // 
            this.CN8Label.Location = new System.Drawing.Point(886, 37);
            this.CN8Label.Name = "CN8Label";
            this.CN8Label.Size = new System.Drawing.Size(13, 13);
            this.CN8Label.TabIndex = 15;
            this.CN8Label.Text = "8";
            // 
            // CN7Label
            // 
            this.CN7Label.Location = new System.Drawing.Point(761, 37);
            this.CN7Label.Name = "CN7Label";
            this.CN7Label.Size = new System.Drawing.Size(13, 13);
            this.CN7Label.TabIndex = 14;
            this.CN7Label.Text = "7";
            // 
            // CN6Label
            // 
            this.CN6Label.Location = new System.Drawing.Point(636, 37);
            this.CN6Label.Name = "CN6Label";
            this.CN6Label.Size = new System.Drawing.Size(13, 13);
            this.CN6Label.TabIndex = 13;
            this.CN6Label.Text = "6";
            // 
            // CN5Label
            // 
            this.CN5Label.Location = new System.Drawing.Point(511, 37);
            this.CN5Label.Name = "CN5Label";
            this.CN5Label.Size = new System.Drawing.Size(13, 13);
            this.CN5Label.TabIndex = 12;
            this.CN5Label.Text = "5";
            // 
            // CN4Label
            // 
            this.CN4Label.Location = new System.Drawing.Point(386, 37);
            this.CN4Label.Name = "CN4Label";
            this.CN4Label.Size = new System.Drawing.Size(13, 13);
            this.CN4Label.TabIndex = 11;
            this.CN4Label.Text = "4";
            // 
            // CN3Label
            // 
            this.CN3Label.Location = new System.Drawing.Point(261, 37);
            this.CN3Label.Name = "CN3Label";
            this.CN3Label.Size = new System.Drawing.Size(13, 13);
            this.CN3Label.TabIndex = 10;
            this.CN3Label.Text = "3";
            // 
            // CN2Label
            // 
            this.CN2Label.Location = new System.Drawing.Point(136, 37);
            this.CN2Label.Name = "CN2Label";
            this.CN2Label.Size = new System.Drawing.Size(13, 13);
            this.CN2Label.TabIndex = 9;
            this.CN2Label.Text = "2";
            // 
            // CN1Label
            // 
            this.CN1Label.Location = new System.Drawing.Point(11, 37);
            this.CN1Label.Name = "CN1Label";
            this.CN1Label.Size = new System.Drawing.Size(13, 13);
            this.CN1Label.TabIndex = 8;
            this.CN1Label.Text = "1";
            // 
            // pairLabel8
            // 
            this.pairLabel8.InputText1 = "MADI";
            this.pairLabel8.InputText2 = "8";
            this.pairLabel8.Location = new System.Drawing.Point(899, 20);
            this.pairLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel8.Name = "pairLabel8";
            this.pairLabel8.ReadOnly = false;
            this.pairLabel8.Size = new System.Drawing.Size(105, 50);
            this.pairLabel8.TabIndex = 7;
            // 
            // pairLabel7
            // 
            this.pairLabel7.InputText1 = "MADI";
            this.pairLabel7.InputText2 = "7";
            this.pairLabel7.Location = new System.Drawing.Point(774, 20);
            this.pairLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel7.Name = "pairLabel7";
            this.pairLabel7.ReadOnly = false;
            this.pairLabel7.Size = new System.Drawing.Size(105, 50);
            this.pairLabel7.TabIndex = 6;
            // 
            // pairLabel6
            // 
            this.pairLabel6.InputText1 = "MADI";
            this.pairLabel6.InputText2 = "6";
            this.pairLabel6.Location = new System.Drawing.Point(649, 20);
            this.pairLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel6.Name = "pairLabel6";
            this.pairLabel6.ReadOnly = false;
            this.pairLabel6.Size = new System.Drawing.Size(105, 50);
            this.pairLabel6.TabIndex = 5;
            // 
            // pairLabel5
            // 
            this.pairLabel5.InputText1 = "MADI";
            this.pairLabel5.InputText2 = "5";
            this.pairLabel5.Location = new System.Drawing.Point(524, 20);
            this.pairLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel5.Name = "pairLabel5";
            this.pairLabel5.ReadOnly = false;
            this.pairLabel5.Size = new System.Drawing.Size(105, 50);
            this.pairLabel5.TabIndex = 4;
            // 
            // pairLabel4
            // 
            this.pairLabel4.InputText1 = "MADI";
            this.pairLabel4.InputText2 = "4";
            this.pairLabel4.Location = new System.Drawing.Point(399, 20);
            this.pairLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel4.Name = "pairLabel4";
            this.pairLabel4.ReadOnly = false;
            this.pairLabel4.Size = new System.Drawing.Size(105, 50);
            this.pairLabel4.TabIndex = 3;
            // 
            // pairLabel3
            // 
            this.pairLabel3.InputText1 = "MADI";
            this.pairLabel3.InputText2 = "3";
            this.pairLabel3.Location = new System.Drawing.Point(274, 20);
            this.pairLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel3.Name = "pairLabel3";
            this.pairLabel3.ReadOnly = false;
            this.pairLabel3.Size = new System.Drawing.Size(105, 50);
            this.pairLabel3.TabIndex = 2;
            // 
            // pairLabel2
            // 
            this.pairLabel2.InputText1 = "MADI";
            this.pairLabel2.InputText2 = "2";
            this.pairLabel2.Location = new System.Drawing.Point(149, 20);
            this.pairLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel2.Name = "pairLabel2";
            this.pairLabel2.ReadOnly = false;
            this.pairLabel2.Size = new System.Drawing.Size(105, 50);
            this.pairLabel2.TabIndex = 1;
            // 
            // pairLabel1
            // 
            this.pairLabel1.InputText1 = "MADI";
            this.pairLabel1.InputText2 = "1";
            this.pairLabel1.Location = new System.Drawing.Point(24, 20);
            this.pairLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.pairLabel1.Name = "pairLabel1";
            this.pairLabel1.ReadOnly = false;
            this.pairLabel1.Size = new System.Drawing.Size(105, 50);
            this.pairLabel1.TabIndex = 0;
            // 
            // MADIe64ChannelBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChannelLabels);
            this.Name = "MADIe64ChannelBar";
            this.Size = new System.Drawing.Size(1020, 530);
            this.groupBoxChannelLabels.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBox groupBoxChannelLabels;
        private Label CN63Label;
        private Label CN55Label;
        private Label CN47Label;
        private Label CN64Label;
        private Label CN62Label;
        private Label CN61Label;
        private Label CN60Label;
        private Label CN59Label;
        private Label CN58Label;
        private Label CN57Label;
        private Controls.PairLabel pairLabel64;
        private Controls.PairLabel pairLabel63;
        private Controls.PairLabel pairLabel62;
        private Controls.PairLabel pairLabel61;
        private Controls.PairLabel pairLabel60;
        private Controls.PairLabel pairLabel59;
        private Controls.PairLabel pairLabel58;
        private Controls.PairLabel pairLabel57;
        private Label CN56Label;
        private Label CN54Label;
        private Label CN53Label;
        private Label CN52Label;
        private Label CN51Label;
        private Label CN50Label;
        private Label CN49Label;
        private Controls.PairLabel pairLabel56;
        private Controls.PairLabel pairLabel55;
        private Controls.PairLabel pairLabel54;
        private Controls.PairLabel pairLabel53;
        private Controls.PairLabel pairLabel52;
        private Controls.PairLabel pairLabel51;
        private Controls.PairLabel pairLabel50;
        private Controls.PairLabel pairLabel49;
        private Label CN48Label;
        private Label CN46Label;
        private Label CN45Label;
        private Label CN44Label;
        private Label CN43Label;
        private Label CN42Label;
        private Label CN41Label;
        private Controls.PairLabel pairLabel48;
        private Controls.PairLabel pairLabel47;
        private Controls.PairLabel pairLabel46;
        private Controls.PairLabel pairLabel45;
        private Controls.PairLabel pairLabel44;
        private Controls.PairLabel pairLabel43;
        private Controls.PairLabel pairLabel42;
        private Controls.PairLabel pairLabel41;
        private Label CN40Label;
        private Label CN39Label;
        private Label CN38Label;
        private Label CN37Label;
        private Label CN36Label;
        private Label CN35Label;
        private Label CN34Label;
        private Label CN33Label;
        private Controls.PairLabel pairLabel40;
        private Controls.PairLabel pairLabel39;
        private Controls.PairLabel pairLabel38;
        private Controls.PairLabel pairLabel37;
        private Controls.PairLabel pairLabel36;
        private Controls.PairLabel pairLabel35;
        private Controls.PairLabel pairLabel34;
        private Controls.PairLabel pairLabel33;
        private Label CN31Label;
        private Label CN23Label;
        private Label CN15Label;
        private Label CN32Label;
        private Label CN30Label;
        private Label CN29Label;
        private Label CN28Label;
        private Label CN27Label;
        private Label CN26Label;
        private Label CN25Label;
        private Controls.PairLabel pairLabel32;
        private Controls.PairLabel pairLabel31;
        private Controls.PairLabel pairLabel30;
        private Controls.PairLabel pairLabel29;
        private Controls.PairLabel pairLabel28;
        private Controls.PairLabel pairLabel27;
        private Controls.PairLabel pairLabel26;
        private Controls.PairLabel pairLabel25;
        private Label CN24Label;
        private Label CN22Label;
        private Label CN21Label;
        private Label CN20Label;
        private Label CN19Label;
        private Label CN18Label;
        private Label CN17Label;
        private Controls.PairLabel pairLabel24;
        private Controls.PairLabel pairLabel23;
        private Controls.PairLabel pairLabel22;
        private Controls.PairLabel pairLabel21;
        private Controls.PairLabel pairLabel20;
        private Controls.PairLabel pairLabel19;
        private Controls.PairLabel pairLabel18;
        private Controls.PairLabel pairLabel17;
        private Label CN16Label;
        private Label CN14Label;
        private Label CN13Label;
        private Label CN12Label;
        private Label CN11Label;
        private Label CN10Label;
        private Label CN9Label;
        private Controls.PairLabel pairLabel16;
        private Controls.PairLabel pairLabel15;
        private Controls.PairLabel pairLabel14;
        private Controls.PairLabel pairLabel13;
        private Controls.PairLabel pairLabel12;
        private Controls.PairLabel pairLabel11;
        private Controls.PairLabel pairLabel10;
        private Controls.PairLabel pairLabel9;
        private Label CN8Label;
        private Label CN7Label;
        private Label CN6Label;
        private Label CN5Label;
        private Label CN4Label;
        private Label CN3Label;
        private Label CN2Label;
        private Label CN1Label;
        private Controls.PairLabel pairLabel8;
        private Controls.PairLabel pairLabel7;
        private Controls.PairLabel pairLabel6;
        private Controls.PairLabel pairLabel5;
        private Controls.PairLabel pairLabel4;
        private Controls.PairLabel pairLabel3;
        private Controls.PairLabel pairLabel2;
        private Controls.PairLabel pairLabel1;
   }
}
