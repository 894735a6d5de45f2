using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle176 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle177 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle178 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle179 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle180 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle181 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle182 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle183 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle184 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle185 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle186 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle187 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle188 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle189 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle190 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle191 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle192 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle193 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle194 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle195 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle196 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle197 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle198 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle199 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle200 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle201 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle202 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle203 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle204 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle205 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle206 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle207 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle208 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle209 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle210 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle211 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle212 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle213 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle214 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle215 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle216 = new System.Windows.Forms.DataGridViewCellStyle();

            //
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(1, 1);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(312, 38);
            this.label29.TabIndex = 0;
            this.label29.Text = "C. Przychody niepodlegające opodatkwaniu w roku\r\nbieżącym, w tym:";
            // 
            // panPodDoch_D
            // 
            this.panPodDoch_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_D.Controls.Add(this.label74);
            this.panPodDoch_D.Controls.Add(this.D1p);
            this.panPodDoch_D.Controls.Add(this.D2p);
            this.panPodDoch_D.Controls.Add(this.D0p);
            this.panPodDoch_D.Controls.Add(this.btnD);
            this.panPodDoch_D.Controls.Add(this.D1);
            this.panPodDoch_D.Controls.Add(this.D2);
            this.panPodDoch_D.Controls.Add(this.label30);
            this.panPodDoch_D.Controls.Add(this.D0);
            this.panPodDoch_D.Location = new System.Drawing.Point(3, 284);
            this.panPodDoch_D.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_D.Name = "panPodDoch_D";
            this.panPodDoch_D.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_D.TabIndex = 18;
            // 
            // label74
            // 
            this.label74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label74.Location = new System.Drawing.Point(316, 38);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(38, 18);
            this.label74.TabIndex = 11;
            this.label74.Text = "ub.rok";
            // 
            // btnD
            // 
            this.btnD.Location = new System.Drawing.Point(322, 7);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(32, 23);
            this.btnD.TabIndex = 6;
            this.btnD.Text = "...";
            this.btnD.UseVisualStyleBackColor = true;
            this.btnD.Click += new System.EventHandler(this.btnD_Click);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(1, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(312, 49);
            this.label30.TabIndex = 0;
            this.label30.Text = "D. Przychody podlegające opodatowaniu w roku\r\nbieżącym, ujęte w księgach rachun" +
    "kowych lat ubiegłych,\r\nw tym:";
            // 
            // panPodDoch_E
            // 
            this.panPodDoch_E.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_E.Controls.Add(this.label64);
            this.panPodDoch_E.Controls.Add(this.E1p);
            this.panPodDoch_E.Controls.Add(this.E2p);
            this.panPodDoch_E.Controls.Add(this.E0p);
            this.panPodDoch_E.Controls.Add(this.btnE);
            this.panPodDoch_E.Controls.Add(this.E1);
            this.panPodDoch_E.Controls.Add(this.E2);
            this.panPodDoch_E.Controls.Add(this.label31);
            this.panPodDoch_E.Controls.Add(this.E0);
            this.panPodDoch_E.Location = new System.Drawing.Point(3, 352);
            this.panPodDoch_E.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_E.Name = "panPodDoch_E";
            this.panPodDoch_E.Size = new System.Drawing.Size(936, 70);
            this.panPodDoch_E.TabIndex = 19;
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new System.Drawing.Point(319, 34);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(38, 18);
            this.label64.TabIndex = 10;
            this.label64.Text = "ub.rok";
            // 
            // btnE
            // 
            this.btnE.Location = new System.Drawing.Point(322, 7);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(32, 23);
            this.btnE.TabIndex = 6;
            this.btnE.Text = "...";
            this.btnE.UseVisualStyleBackColor = true;
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(1, 1);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(312, 69);
            this.label31.TabIndex = 0;
            this.label31.Text = "E. Koszty niestanowiące kosztów uzyskania przychodów\r\n(trwałe różnice pomiędzy zys" +
    "kiem/stratą dla celów\r\nrachunkowych a dochodem/stratą dla celów \r\npodatkowych ), w" +
    " tym:";
            // 
            // panPodDoch_F
            // 
            this.panPodDoch_F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_F.Controls.Add(this.label65);
            this.panPodDoch_F.Controls.Add(this.F1p);
            this.panPodDoch_F.Controls.Add(this.F2p);
            this.panPodDoch_F.Controls.Add(this.F0p);
            this.panPodDoch_F.Controls.Add(this.btnF);
            this.panPodDoch_F.Controls.Add(this.F1);
            this.panPodDoch_F.Controls.Add(this.F2);
            this.panPodDoch_F.Controls.Add(this.label32);
            this.panPodDoch_F.Controls.Add(this.F0);
            this.panPodDoch_F.Location = new System.Drawing.Point(3, 430);
            this.panPodDoch_F.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_F.Name = "panPodDoch_F";
            this.panPodDoch_F.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_F.TabIndex = 20;
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label65.Location = new System.Drawing.Point(319, 38);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(38, 18);
            this.label65.TabIndex = 11;
            this.label65.Text = "ub.rok";
            // 
            // btnF
            // 
            this.btnF.Location = new System.Drawing.Point(322, 7);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(32, 23);
            this.btnF.TabIndex = 6;
            this.btnF.Text = "...";
            this.btnF.UseVisualStyleBackColor = true;
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(1, 1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(312, 55);
            this.label32.TabIndex = 0;
            this.label32.Text = "F. Koszty nieuznawane za koszty uzyskania przychodów\r\nw bieżącym roku, w tym:";
            // 
            // panPodDoch_G
            // 
            this.panPodDoch_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_G.Controls.Add(this.label66);
            this.panPodDoch_G.Controls.Add(this.G1p);
            this.panPodDoch_G.Controls.Add(this.G2p);
            this.panPodDoch_G.Controls.Add(this.G0p);
            this.panPodDoch_G.Controls.Add(this.btnG);
            this.panPodDoch_G.Controls.Add(this.G1);
            this.panPodDoch_G.Controls.Add(this.G2);
            this.panPodDoch_G.Controls.Add(this.label33);
            this.panPodDoch_G.Controls.Add(this.G0);
            this.panPodDoch_G.Location = new System.Drawing.Point(3, 498);
            this.panPodDoch_G.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_G.Name = "panPodDoch_G";
            this.panPodDoch_G.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_G.TabIndex = 21;
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label66.Location = new System.Drawing.Point(316, 37);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(38, 18);
            this.label66.TabIndex = 11;
            this.label66.Text = "ub.rok";
            // 
            // btnG
            // 
            this.btnG.Location = new System.Drawing.Point(322, 7);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(32, 23);
            this.btnG.TabIndex = 6;
            this.btnG.Text = "...";
            this.btnG.UseVisualStyleBackColor = true;
            this.btnG.Click += new System.EventHandler(this.btnG_Click);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(1, 1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(312, 54);
            this.label33.TabIndex = 0;
            this.label33.Text = "G. Koszty uznawane za koszty uzyskania przychodów w\r\nroku bieżącymujete w księgac" +
    "h lat ubiegłych, w tym:";
            // 
            // panPodDoch_H
            // 
            this.panPodDoch_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_H.Controls.Add(this.label67);
            this.panPodDoch_H.Controls.Add(this.H1p);
            this.panPodDoch_H.Controls.Add(this.H2p);
            this.panPodDoch_H.Controls.Add(this.H0p);
            this.panPodDoch_H.Controls.Add(this.btnH);
            this.panPodDoch_H.Controls.Add(this.H1);
            this.panPodDoch_H.Controls.Add(this.H2);
            this.panPodDoch_H.Controls.Add(this.label34);
            this.panPodDoch_H.Controls.Add(this.H0);
            this.panPodDoch_H.Location = new System.Drawing.Point(3, 566);
            this.panPodDoch_H.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_H.Name = "panPodDoch_H";
            this.panPodDoch_H.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_H.TabIndex = 22;
            // 
            // label67
            // 
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new System.Drawing.Point(319, 32);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(38, 18);
            this.label67.TabIndex = 11;
            this.label67.Text = "ub.rok";
            // 
            // btnH
            // 
            this.btnH.Location = new System.Drawing.Point(322, 4);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(32, 23);
            this.btnH.TabIndex = 6;
            this.btnH.Text = "...";
            this.btnH.UseVisualStyleBackColor = true;
            this.btnH.Click += new System.EventHandler(this.btnH_Click);
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(1, 1);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(312, 49);
            this.label34.TabIndex = 0;
            this.label34.Text = "H. Strata z lat ubiegłych, w tym:";
            // 
            // panPodDoch_I
            // 
            this.panPodDoch_I.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_I.Controls.Add(this.label68);
            this.panPodDoch_I.Controls.Add(this.I1p);
            this.panPodDoch_I.Controls.Add(this.I2p);
            this.panPodDoch_I.Controls.Add(this.I0p);
            this.panPodDoch_I.Controls.Add(this.btnI);
            this.panPodDoch_I.Controls.Add(this.I1);
            this.panPodDoch_I.Controls.Add(this.I2);
            this.panPodDoch_I.Controls.Add(this.label35);
            this.panPodDoch_I.Controls.Add(this.I0);
            this.panPodDoch_I.Location = new System.Drawing.Point(3, 634);
            this.panPodDoch_I.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_I.Name = "panPodDoch_I";
            this.panPodDoch_I.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_I.TabIndex = 23;
            // 
            // label68
            // 
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new System.Drawing.Point(319, 38);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(38, 18);
            this.label68.TabIndex = 11;
            this.label68.Text = "ub.rok";
            // 
            // btnI
            // 
            this.btnI.Location = new System.Drawing.Point(322, 7);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(32, 23);
            this.btnI.TabIndex = 6;
            this.btnI.Text = "...";
            this.btnI.UseVisualStyleBackColor = true;
            this.btnI.Click += new System.EventHandler(this.btnI_Click);
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(1, 1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(312, 24);
            this.label35.TabIndex = 0;
            this.label35.Text = "I. Inne zmiany podstawy opodatkowania, w tym:";
            // 
            // panPodDoch_J
            // 
            this.panPodDoch_J.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_J.Controls.Add(this.label69);
            this.panPodDoch_J.Controls.Add(this.J0p);
            this.panPodDoch_J.Controls.Add(this.J0);
            this.panPodDoch_J.Controls.Add(this.label36);
            this.panPodDoch_J.Location = new System.Drawing.Point(3, 702);
            this.panPodDoch_J.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_J.Name = "panPodDoch_J";
            this.panPodDoch_J.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_J.TabIndex = 24;
            // 
            // label69
            // 
            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label69.Location = new System.Drawing.Point(316, 38);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(38, 18);
            this.label69.TabIndex = 11;
            this.label69.Text = "ub.rok";
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(1, 1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(312, 22);
            this.label36.TabIndex = 0;
            this.label36.Text = "J. Podstawa opodatkowania podatkiem dochodowym";
            // 
            // panPodDoch_K
            // 
            this.panPodDoch_K.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panPodDoch_K.Controls.Add(this.label70);
            this.panPodDoch_K.Controls.Add(this.K0p);
            this.panPodDoch_K.Controls.Add(this.label37);
            this.panPodDoch_K.Controls.Add(this.K0);
            this.panPodDoch_K.Location = new System.Drawing.Point(3, 770);
            this.panPodDoch_K.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_K.Name = "panPodDoch_K";
            this.panPodDoch_K.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_K.TabIndex = 25;
            // 
            // label70
            // 
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label70.Location = new System.Drawing.Point(316, 38);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(38, 18);
            this.label70.TabIndex = 11;
            this.label70.Text = "ub.rok";
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(1, 1);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(312, 22);
            this.label37.TabIndex = 0;
            this.label37.Text = "K. Podatek dochodowy";
            // 
            // tabJednSkons
            // 
            this.tabJednSkons.Controls.Add(this.dgMain8);
            this.tabJednSkons.Controls.Add(this.bindingNavi8);
            this.tabJednSkons.Location = new System.Drawing.Point(4, 25);
            this.tabJednSkons.Name = "tabJednSkons";
            this.tabJednSkons.Padding = new System.Windows.Forms.Padding(3);
            this.tabJednSkons.Size = new System.Drawing.Size(1160, 572);
            this.tabJednSkons.TabIndex = 10;
            this.tabJednSkons.Text = "Jednostki skonsolidowane";
            this.tabJednSkons.UseVisualStyleBackColor = true;
            // 
            // dgMain8
            // 
            this.dgMain8.AllowUserToAddRows = false;
            this.dgMain8.AllowUserToDeleteRows = false;
            dataGridViewCellStyle176.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain8.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle176;
            this.dgMain8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcID,
            this.dgcTyp,
            this.dgcWyl,
            this.dgcNazwaSiedziba,
            this.dgcPolSp,
            this.dgcAktualizacja,
            this.dgcUzytkownik});
            this.dgMain8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain8.Location = new System.Drawing.Point(3, 28);
            this.dgMain8.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain8.Name = "dgMain8";
            this.dgMain8.ReadOnly = true;
            this.dgMain8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain8.Size = new System.Drawing.Size(1154, 541);
            this.dgMain8.TabIndex = 17;
            // 
            // dgcID
            // 
            this.dgcID.DataPropertyName = "ID";
            dataGridViewCellStyle177.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcID.DefaultCellStyle = dataGridViewCellStyle177;
            this.dgcID.HeaderText = "ID";
            this.dgcID.Name = "dgcID";
            this.dgcID.ReadOnly = true;
            this.dgcID.Width = 50;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle178.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle178;
            this.dgcTyp.HeaderText = "Typ jednostki";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 150;
            // 
            // dgcWyl
            // 
            this.dgcWyl.DataPropertyName = "Wyl";
            this.dgcWyl.HeaderText = "Wyłączona ze spraw.";
            this.dgcWyl.Name = "dgcWyl";
            this.dgcWyl.ReadOnly = true;
            this.dgcWyl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcWyl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgcNazwaSiedziba
            // 
            this.dgcNazwaSiedziba.DataPropertyName = "NazwaSiedziba";
            this.dgcNazwaSiedziba.HeaderText = "Nazwa, siedziba jednostki";
            this.dgcNazwaSiedziba.Name = "dgcNazwaSiedziba";
            this.dgcNazwaSiedziba.ReadOnly = true;
            this.dgcNazwaSiedziba.Width = 500;
            // 
            // dgcPolSp
            // 
            this.dgcPolSp.DataPropertyName = "PolSp";
            this.dgcPolSp.HeaderText = "Połaczenie spółek";
            this.dgcPolSp.Name = "dgcPolSp";
            this.dgcPolSp.ReadOnly = true;
            this.dgcPolSp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPolSp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgcAktualizacja
            // 
            this.dgcAktualizacja.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle179.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle179.Format = "d";
            dataGridViewCellStyle179.NullValue = null;
            this.dgcAktualizacja.DefaultCellStyle = dataGridViewCellStyle179;
            this.dgcAktualizacja.HeaderText = "Aktualizacja";
            this.dgcAktualizacja.Name = "dgcAktualizacja";
            this.dgcAktualizacja.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle180.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle180;
            this.dgcUzytkownik.HeaderText = "Przez";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            // 
            // bindingNavi8
            // 
            this.bindingNavi8.AddNewItem = null;
            this.bindingNavi8.CountItem = this.toolStripLabel7;
            this.bindingNavi8.DeleteItem = null;
            this.bindingNavi8.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton22,
            this.toolStripSeparator38,
            this.toolStripButton27,
            this.toolStripTextBox7,
            this.toolStripLabel7,
            this.toolStripSeparator40,
            this.toolStripButton28,
            this.toolStripButton29,
            this.toolStripSeparator41,
            this.btnAdd8,
            this.btnEdit8,
            this.btnDelete8,
            this.toolStripSeparator42,
            this.btnExportToCSV8,
            this.toolStripButton37,
            this.btnKopia8,
            this.toolStripSeparator43,
            this.toolStripButton38});
            this.bindingNavi8.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi8.MoveFirstItem = this.toolStripButton22;
            this.bindingNavi8.MoveLastItem = this.toolStripButton29;
            this.bindingNavi8.MoveNextItem = this.toolStripButton28;
            this.bindingNavi8.MovePreviousItem = this.toolStripButton27;
            this.bindingNavi8.Name = "bindingNavi8";
            this.bindingNavi8.PositionItem = this.toolStripTextBox7;
            this.bindingNavi8.Size = new System.Drawing.Size(1154, 25);
            this.bindingNavi8.TabIndex = 16;
            this.bindingNavi8.Text = "Nawigacja";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel7.Text = "of {0}";
            this.toolStripLabel7.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.RightToLeftAutoMirrorImage = true;
            this.toolStripButton22.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton22.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.RightToLeftAutoMirrorImage = true;
            this.toolStripButton27.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton27.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.AccessibleName = "Position";
            this.toolStripTextBox7.AutoSize = false;
            this.toolStripTextBox7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox7.Text = "0";
            this.toolStripTextBox7.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.RightToLeftAutoMirrorImage = true;
            this.toolStripButton28.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton28.Text = "Następny rekord";
            this.toolStripButton28.ToolTipText = "Następny rekord";
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.RightToLeftAutoMirrorImage = true;
            this.toolStripButton29.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton29.Text = "Ostatni rekord";
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd8
            // 
            this.btnAdd8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd8.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd8.Image")));
            this.btnAdd8.Name = "btnAdd8";
            this.btnAdd8.RightToLeftAutoMirrorImage = true;
            this.btnAdd8.Size = new System.Drawing.Size(23, 22);
            this.btnAdd8.Text = "Dodaj nowy";
            this.btnAdd8.ToolTipText = "Dodaj nowy";
            this.btnAdd8.Click += new System.EventHandler(this.btnAdd8_Click);
            // 
            // btnEdit8
            // 
            this.btnEdit8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit8.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit8.Image")));
            this.btnEdit8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit8.Name = "btnEdit8";
            this.btnEdit8.Size = new System.Drawing.Size(23, 22);
            this.btnEdit8.Text = "Edycja pozycji";
            this.btnEdit8.Click += new System.EventHandler(this.btnEdit8_Click);
            // 
            // btnDelete8
            // 
            this.btnDelete8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete8.Image")));
            this.btnDelete8.Name = "btnDelete8";
            this.btnDelete8.RightToLeftAutoMirrorImage = true;
            this.btnDelete8.Size = new System.Drawing.Size(23, 22);
            this.btnDelete8.Text = "Usuń";
            this.btnDelete8.Click += new System.EventHandler(this.btnDelete8_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV8
            // 
            this.btnExportToCSV8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV8.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV8.Image")));
            this.btnExportToCSV8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV8.Name = "btnExportToCSV8";
            this.btnExportToCSV8.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV8.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV8.Click += new System.EventHandler(this.btnExportToCSV8_Click);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton37.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton37.Image")));
            this.toolStripButton37.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton37.Text = "Odśwież";
            this.toolStripButton37.ToolTipText = "F6 - Odśwież";
            this.toolStripButton37.Click += new System.EventHandler(this.btnRefresh8_Click);
            // 
            // btnKopia8
            // 
            this.btnKopia8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopia8.Image = ((System.Drawing.Image)(resources.GetObject("btnKopia8.Image")));
            this.btnKopia8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopia8.Name = "btnKopia8";
            this.btnKopia8.Size = new System.Drawing.Size(23, 22);
            this.btnKopia8.Text = "Kopiuj z poprzedniego roku";
            this.btnKopia8.Click += new System.EventHandler(this.btnKopia8_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton38.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton38.Image")));
            this.toolStripButton38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton38.Text = "Zamknij okno";
            this.toolStripButton38.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tabPozUszczeg
            // 
            this.tabPozUszczeg.Controls.Add(this.dgMain0);
            this.tabPozUszczeg.Controls.Add(this.bindingNavi0);
            this.tabPozUszczeg.Location = new System.Drawing.Point(4, 25);
            this.tabPozUszczeg.Name = "tabPozUszczeg";
            this.tabPozUszczeg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPozUszczeg.Size = new System.Drawing.Size(1160, 572);
            this.tabPozUszczeg.TabIndex = 11;
            this.tabPozUszczeg.Text = "Pozycje uszczegóławiające";
            this.tabPozUszczeg.UseVisualStyleBackColor = true;
            // 
            // dgMain0
            // 
            this.dgMain0.AllowUserToAddRows = false;
            this.dgMain0.AllowUserToDeleteRows = false;
            dataGridViewCellStyle181.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain0.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle181;
            this.dgMain0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazwaPozycjiUz,
            this.dgcOpisUz,
            this.dgcAktualizacjaUz,
            this.dgcUzytkownikUz});
            this.dgMain0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain0.Location = new System.Drawing.Point(3, 28);
            this.dgMain0.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain0.Name = "dgMain0";
            this.dgMain0.ReadOnly = true;
            this.dgMain0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain0.Size = new System.Drawing.Size(1154, 541);
            this.dgMain0.TabIndex = 19;
            // 
            // dgcNazwaPozycjiUz
            // 
            this.dgcNazwaPozycjiUz.DataPropertyName = "NazwaPozycji";
            dataGridViewCellStyle182.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaPozycjiUz.DefaultCellStyle = dataGridViewCellStyle182;
            this.dgcNazwaPozycjiUz.HeaderText = "Nazwa pozycji";
            this.dgcNazwaPozycjiUz.Name = "dgcNazwaPozycjiUz";
            this.dgcNazwaPozycjiUz.ReadOnly = true;
            this.dgcNazwaPozycjiUz.Width = 200;
            // 
            // dgcOpisUz
            // 
            this.dgcOpisUz.DataPropertyName = "Opis";
            this.dgcOpisUz.HeaderText = "Opis (Informacja  uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki)";
            this.dgcOpisUz.Name = "dgcOpisUz";
            this.dgcOpisUz.ReadOnly = true;
            this.dgcOpisUz.Width = 700;
            // 
            // dgcAktualizacjaUz
            // 
            this.dgcAktualizacjaUz.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle183.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle183.Format = "d";
            dataGridViewCellStyle183.NullValue = null;
            this.dgcAktualizacjaUz.DefaultCellStyle = dataGridViewCellStyle183;
            this.dgcAktualizacjaUz.HeaderText = "Aktualizacja";
            this.dgcAktualizacjaUz.Name = "dgcAktualizacjaUz";
            this.dgcAktualizacjaUz.ReadOnly = true;
            // 
            // dgcUzytkownikUz
            // 
            this.dgcUzytkownikUz.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle184.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownikUz.DefaultCellStyle = dataGridViewCellStyle184;
            this.dgcUzytkownikUz.HeaderText = "Przez";
            this.dgcUzytkownikUz.Name = "dgcUzytkownikUz";
            this.dgcUzytkownikUz.ReadOnly = true;
            // 
            // bindingNavi0
            // 
            this.bindingNavi0.AddNewItem = null;
            this.bindingNavi0.CountItem = this.toolStripLabel8;
            this.bindingNavi0.DeleteItem = null;
            this.bindingNavi0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton31,
            this.toolStripSeparator44,
            this.toolStripButton32,
            this.toolStripTextBox8,
            this.toolStripLabel8,
            this.toolStripSeparator45,
            this.toolStripButton39,
            this.toolStripButton41,
            this.toolStripSeparator46,
            this.tbtnAdd0,
            this.btnEdit0,
            this.btnDelete0,
            this.toolStripSeparator47,
            this.btnExportToCSV0,
            this.toolStripButton46,
            this.toolStripSeparator48,
            this.toolStripButton47});
            this.bindingNavi0.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi0.MoveFirstItem = this.toolStripButton31;
            this.bindingNavi0.MoveLastItem = this.toolStripButton41;
            this.bindingNavi0.MoveNextItem = this.toolStripButton39;
            this.bindingNavi0.MovePreviousItem = this.toolStripButton32;
            this.bindingNavi0.Name = "bindingNavi0";
            this.bindingNavi0.PositionItem = this.toolStripTextBox8;
            this.bindingNavi0.Size = new System.Drawing.Size(1154, 25);
            this.bindingNavi0.TabIndex = 18;
            this.bindingNavi0.Text = "Nawigacja";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel8.Text = "of {0}";
            this.toolStripLabel8.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton31.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton31.Image")));
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.RightToLeftAutoMirrorImage = true;
            this.toolStripButton31.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton31.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton32.Image")));
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.RightToLeftAutoMirrorImage = true;
            this.toolStripButton32.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton32.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox8
            // 
            this.toolStripTextBox8.AccessibleName = "Position";
            this.toolStripTextBox8.AutoSize = false;
            this.toolStripTextBox8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox8.Name = "toolStripTextBox8";
            this.toolStripTextBox8.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox8.Text = "0";
            this.toolStripTextBox8.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton39.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton39.Image")));
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.RightToLeftAutoMirrorImage = true;
            this.toolStripButton39.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton39.Text = "Następny rekord";
            this.toolStripButton39.ToolTipText = "Następny rekord";
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton41.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton41.Image")));
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.RightToLeftAutoMirrorImage = true;
            this.toolStripButton41.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton41.Text = "Ostatni rekord";
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnAdd0
            // 
            this.tbtnAdd0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnAdd0.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd0.Image")));
            this.tbtnAdd0.Name = "tbtnAdd0";
            this.tbtnAdd0.RightToLeftAutoMirrorImage = true;
            this.tbtnAdd0.Size = new System.Drawing.Size(23, 22);
            this.tbtnAdd0.Text = "Dodaj nowy";
            this.tbtnAdd0.ToolTipText = "Dodaj nowy";
            this.tbtnAdd0.Click += new System.EventHandler(this.btnAdd0_Click);
            // 
            // btnEdit0
            // 
            this.btnEdit0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit0.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit0.Image")));
            this.btnEdit0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit0.Name = "btnEdit0";
            this.btnEdit0.Size = new System.Drawing.Size(23, 22);
            this.btnEdit0.Text = "Edycja pozycji";
            this.btnEdit0.Click += new System.EventHandler(this.btnEdit0_Click);
            // 
            // btnDelete0
            // 
            this.btnDelete0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete0.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete0.Image")));
            this.btnDelete0.Name = "btnDelete0";
            this.btnDelete0.RightToLeftAutoMirrorImage = true;
            this.btnDelete0.Size = new System.Drawing.Size(23, 22);
            this.btnDelete0.Text = "Usuń";
            this.btnDelete0.Click += new System.EventHandler(this.btnDelete0_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV0
            // 
            this.btnExportToCSV0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV0.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV0.Image")));
            this.btnExportToCSV0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV0.Name = "btnExportToCSV0";
            this.btnExportToCSV0.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV0.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV0.Click += new System.EventHandler(this.btnExportToCSV0_Click);
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton46.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton46.Image")));
            this.toolStripButton46.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton46.Text = "Odśwież";
            this.toolStripButton46.ToolTipText = "F6 - Odśwież";
            this.toolStripButton46.Click += new System.EventHandler(this.btnRefresh0_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton47.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton47.Image")));
            this.toolStripButton47.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton47.Text = "Zamknij okno";
            this.toolStripButton47.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tabPodDochSk
            // 
            this.tabPodDochSk.Controls.Add(this.dgMain7s);
            this.tabPodDochSk.Controls.Add(this.bindingNavi7s);
            this.tabPodDochSk.Location = new System.Drawing.Point(4, 25);
            this.tabPodDochSk.Name = "tabPodDochSk";
            this.tabPodDochSk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPodDochSk.Size = new System.Drawing.Size(1160, 572);
            this.tabPodDochSk.TabIndex = 12;
            this.tabPodDochSk.Text = "Podatek dochodowy";
            this.tabPodDochSk.UseVisualStyleBackColor = true;
            // 
            // dgMain7s
            // 
            this.dgMain7s.AllowUserToAddRows = false;
            this.dgMain7s.AllowUserToDeleteRows = false;
            dataGridViewCellStyle185.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain7s.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle185;
            this.dgMain7s.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain7s.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcID7,
            this.dgcNazwaSiedziba7,
            this.dgcA0,
            this.dgcB0,
            this.dgcB1,
            this.dgcB2,
            this.dgcC0,
            this.dgcC1,
            this.dgcC2,
            this.dgcD0,
            this.dgcD1,
            this.dgcD2,
            this.dgcE0,
            this.dgcE1,
            this.dgcE2,
            this.dgcF0,
            this.dgcF1,
            this.dgcF2,
            this.dgcG0,
            this.dgcG1,
            this.dgcG2,
            this.dgcH0,
            this.dgcH1,
            this.dgcH2,
            this.dgcI0,
            this.dgcI1,
            this.dgcI2,
            this.dgcJ0,
            this.dgcK0,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dgMain7s.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain7s.Location = new System.Drawing.Point(3, 28);
            this.dgMain7s.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain7s.Name = "dgMain7s";
            this.dgMain7s.ReadOnly = true;
            this.dgMain7s.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain7s.Size = new System.Drawing.Size(1154, 541);
            this.dgMain7s.TabIndex = 21;
            // 
            // dgcID7
            // 
            this.dgcID7.DataPropertyName = "ID";
            dataGridViewCellStyle186.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcID7.DefaultCellStyle = dataGridViewCellStyle186;
            this.dgcID7.HeaderText = "ID";
            this.dgcID7.Name = "dgcID7";
            this.dgcID7.ReadOnly = true;
            this.dgcID7.Width = 50;
            // 
            // dgcNazwaSiedziba7
            // 
            this.dgcNazwaSiedziba7.DataPropertyName = "NazwaSiedziba";
            dataGridViewCellStyle187.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaSiedziba7.DefaultCellStyle = dataGridViewCellStyle187;
            this.dgcNazwaSiedziba7.HeaderText = "Nazwa, siedziba jednostki";
            this.dgcNazwaSiedziba7.Name = "dgcNazwaSiedziba7";
            this.dgcNazwaSiedziba7.ReadOnly = true;
            this.dgcNazwaSiedziba7.Width = 200;
            // 
            // dgcA0
            // 
            this.dgcA0.DataPropertyName = "KA0";
            dataGridViewCellStyle188.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle188.Format = "N2";
            dataGridViewCellStyle188.NullValue = null;
            this.dgcA0.DefaultCellStyle = dataGridViewCellStyle188;
            this.dgcA0.HeaderText = "A";
            this.dgcA0.Name = "dgcA0";
            this.dgcA0.ReadOnly = true;
            // 
            // dgcB0
            // 
            this.dgcB0.DataPropertyName = "KB0";
            dataGridViewCellStyle189.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle189.Format = "N2";
            dataGridViewCellStyle189.NullValue = null;
            this.dgcB0.DefaultCellStyle = dataGridViewCellStyle189;
            this.dgcB0.HeaderText = "B-łącznie";
            this.dgcB0.Name = "dgcB0";
            this.dgcB0.ReadOnly = true;
            // 
            // dgcB1
            // 
            this.dgcB1.DataPropertyName = "KB1";
            dataGridViewCellStyle190.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle190.Format = "N2";
            dataGridViewCellStyle190.NullValue = null;
            this.dgcB1.DefaultCellStyle = dataGridViewCellStyle190;
            this.dgcB1.HeaderText = "B-zysk kap.";
            this.dgcB1.Name = "dgcB1";
            this.dgcB1.ReadOnly = true;
            // 
            // dgcB2
            // 
            this.dgcB2.DataPropertyName = "KB2";
            dataGridViewCellStyle191.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle191.Format = "N2";
            dataGridViewCellStyle191.NullValue = null;
            this.dgcB2.DefaultCellStyle = dataGridViewCellStyle191;
            this.dgcB2.HeaderText = "B-inne";
            this.dgcB2.Name = "dgcB2";
            this.dgcB2.ReadOnly = true;
            // 
            // dgcC0
            // 
            this.dgcC0.DataPropertyName = "KC0";
            dataGridViewCellStyle192.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle192.Format = "N2";
            dataGridViewCellStyle192.NullValue = null;
            this.dgcC0.DefaultCellStyle = dataGridViewCellStyle192;
            this.dgcC0.HeaderText = "C-łącznie";
            this.dgcC0.Name = "dgcC0";
            this.dgcC0.ReadOnly = true;
            // 
            // dgcC1
            // 
            this.dgcC1.DataPropertyName = "KC1";
            dataGridViewCellStyle193.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle193.Format = "N2";
            dataGridViewCellStyle193.NullValue = null;
            this.dgcC1.DefaultCellStyle = dataGridViewCellStyle193;
            this.dgcC1.HeaderText = "C-zysk kap.";
            this.dgcC1.Name = "dgcC1";
            this.dgcC1.ReadOnly = true;
            // 
            // dgcC2
            // 
            this.dgcC2.DataPropertyName = "KC2";
            dataGridViewCellStyle194.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle194.Format = "N2";
            dataGridViewCellStyle194.NullValue = null;
            this.dgcC2.DefaultCellStyle = dataGridViewCellStyle194;
            this.dgcC2.HeaderText = "C-inne";
            this.dgcC2.Name = "dgcC2";
            this.dgcC2.ReadOnly = true;
            // 
            // dgcD0
            // 
            this.dgcD0.DataPropertyName = "KD0";
            dataGridViewCellStyle195.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle195.Format = "N2";
            dataGridViewCellStyle195.NullValue = null;
            this.dgcD0.DefaultCellStyle = dataGridViewCellStyle195;
            this.dgcD0.HeaderText = "D-łącznie";
            this.dgcD0.Name = "dgcD0";
            this.dgcD0.ReadOnly = true;
            // 
            // dgcD1
            // 
            this.dgcD1.DataPropertyName = "KD1";
            dataGridViewCellStyle196.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle196.Format = "N2";
            dataGridViewCellStyle196.NullValue = null;
            this.dgcD1.DefaultCellStyle = dataGridViewCellStyle196;
            this.dgcD1.HeaderText = "D-zysk kap.";
            this.dgcD1.Name = "dgcD1";
            this.dgcD1.ReadOnly = true;
            // 
            // dgcD2
            // 
            this.dgcD2.DataPropertyName = "KD2";
            dataGridViewCellStyle197.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle197.Format = "N2";
            dataGridViewCellStyle197.NullValue = null;
            this.dgcD2.DefaultCellStyle = dataGridViewCellStyle197;
            this.dgcD2.HeaderText = "D-inne";
            this.dgcD2.Name = "dgcD2";
            this.dgcD2.ReadOnly = true;
            // 
            // dgcE0
            // 
            this.dgcE0.DataPropertyName = "KE0";
            dataGridViewCellStyle198.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle198.Format = "N2";
            dataGridViewCellStyle198.NullValue = null;
            this.dgcE0.DefaultCellStyle = dataGridViewCellStyle198;
            this.dgcE0.HeaderText = "E-łącznie";
            this.dgcE0.Name = "dgcE0";
            this.dgcE0.ReadOnly = true;
            // 
            // dgcE1
            // 
            this.dgcE1.DataPropertyName = "KE1";
            dataGridViewCellStyle199.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle199.Format = "N2";
            dataGridViewCellStyle199.NullValue = null;
            this.dgcE1.DefaultCellStyle = dataGridViewCellStyle199;
            this.dgcE1.HeaderText = "E-zysk kap.";
            this.dgcE1.Name = "dgcE1";
            this.dgcE1.ReadOnly = true;
            // 
            // dgcE2
            // 
            this.dgcE2.DataPropertyName = "KE2";
            dataGridViewCellStyle200.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle200.Format = "N2";
            dataGridViewCellStyle200.NullValue = null;
            this.dgcE2.DefaultCellStyle = dataGridViewCellStyle200;
            this.dgcE2.HeaderText = "E-inne";
            this.dgcE2.Name = "dgcE2";
            this.dgcE2.ReadOnly = true;
            // 
            // dgcF0
            // 
            this.dgcF0.DataPropertyName = "KF0";
            dataGridViewCellStyle201.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle201.Format = "N2";
            dataGridViewCellStyle201.NullValue = null;
            this.dgcF0.DefaultCellStyle = dataGridViewCellStyle201;
            this.dgcF0.HeaderText = "F-łącznie";
            this.dgcF0.Name = "dgcF0";
            this.dgcF0.ReadOnly = true;
            // 
            // dgcF1
            // 
            this.dgcF1.DataPropertyName = "KF1";
            dataGridViewCellStyle202.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle202.Format = "N2";
            dataGridViewCellStyle202.NullValue = null;
            this.dgcF1.DefaultCellStyle = dataGridViewCellStyle202;
            this.dgcF1.HeaderText = "F-zysk kap.";
            this.dgcF1.Name = "dgcF1";
            this.dgcF1.ReadOnly = true;
            // 
            // dgcF2
            // 
            this.dgcF2.DataPropertyName = "KF2";
            dataGridViewCellStyle203.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle203.Format = "N2";
            dataGridViewCellStyle203.NullValue = null;
            this.dgcF2.DefaultCellStyle = dataGridViewCellStyle203;
            this.dgcF2.HeaderText = "F-inne";
            this.dgcF2.Name = "dgcF2";
            this.dgcF2.ReadOnly = true;
            // 
            // dgcG0
            // 
            this.dgcG0.DataPropertyName = "KG0";
            dataGridViewCellStyle204.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle204.Format = "N2";
            dataGridViewCellStyle204.NullValue = null;
            this.dgcG0.DefaultCellStyle = dataGridViewCellStyle204;
            this.dgcG0.HeaderText = "G-łącznie";
            this.dgcG0.Name = "dgcG0";
            this.dgcG0.ReadOnly = true;
            // 
            // dgcG1
            // 
            this.dgcG1.DataPropertyName = "KG1";
            dataGridViewCellStyle205.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle205.Format = "N2";
            dataGridViewCellStyle205.NullValue = null;
            this.dgcG1.DefaultCellStyle = dataGridViewCellStyle205;
            this.dgcG1.HeaderText = "G-zysk kap.";
            this.dgcG1.Name = "dgcG1";
            this.dgcG1.ReadOnly = true;
            // 
            // dgcG2
            // 
            this.dgcG2.DataPropertyName = "KG2";
            dataGridViewCellStyle206.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle206.Format = "N2";
            dataGridViewCellStyle206.NullValue = null;
            this.dgcG2.DefaultCellStyle = dataGridViewCellStyle206;
            this.dgcG2.HeaderText = "G-inne";
            this.dgcG2.Name = "dgcG2";
            this.dgcG2.ReadOnly = true;
            // 
            // dgcH0
            // 
            this.dgcH0.DataPropertyName = "KH0";
            dataGridViewCellStyle207.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle207.Format = "N2";
            dataGridViewCellStyle207.NullValue = null;
            this.dgcH0.DefaultCellStyle = dataGridViewCellStyle207;
            this.dgcH0.HeaderText = "H-łącznie";
            this.dgcH0.Name = "dgcH0";
            this.dgcH0.ReadOnly = true;
            // 
            // dgcH1
            // 
            this.dgcH1.DataPropertyName = "KH1";
            dataGridViewCellStyle208.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle208.Format = "N2";
            dataGridViewCellStyle208.NullValue = null;
            this.dgcH1.DefaultCellStyle = dataGridViewCellStyle208;
            this.dgcH1.HeaderText = "H-zysk kap.";
            this.dgcH1.Name = "dgcH1";
            this.dgcH1.ReadOnly = true;
            // 
            // dgcH2
            // 
            this.dgcH2.DataPropertyName = "KH2";
            dataGridViewCellStyle209.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle209.Format = "N2";
            dataGridViewCellStyle209.NullValue = null;
            this.dgcH2.DefaultCellStyle = dataGridViewCellStyle209;
            this.dgcH2.HeaderText = "H-inne";
            this.dgcH2.Name = "dgcH2";
            this.dgcH2.ReadOnly = true;
            // 
            // dgcI0
            // 
            this.dgcI0.DataPropertyName = "KI0";
            dataGridViewCellStyle210.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle210.Format = "N2";
            dataGridViewCellStyle210.NullValue = null;
            this.dgcI0.DefaultCellStyle = dataGridViewCellStyle210;
            this.dgcI0.HeaderText = "I-łącznie";
            this.dgcI0.Name = "dgcI0";
            this.dgcI0.ReadOnly = true;
            // 
            // dgcI1
            // 
            this.dgcI1.DataPropertyName = "KI1";
            dataGridViewCellStyle211.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle211.Format = "N2";
            dataGridViewCellStyle211.NullValue = null;
            this.dgcI1.DefaultCellStyle = dataGridViewCellStyle211;
            this.dgcI1.HeaderText = "I-zysk kap.";
            this.dgcI1.Name = "dgcI1";
            this.dgcI1.ReadOnly = true;
            // 
            // dgcI2
            // 
            this.dgcI2.DataPropertyName = "KI2";
            dataGridViewCellStyle212.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle212.Format = "N2";
            dataGridViewCellStyle212.NullValue = null;
            this.dgcI2.DefaultCellStyle = dataGridViewCellStyle212;
            this.dgcI2.HeaderText = "I-inne";
            this.dgcI2.Name = "dgcI2";
            this.dgcI2.ReadOnly = true;
            // 
            // dgcJ0
            // 
            this.dgcJ0.DataPropertyName = "KJ0";
            dataGridViewCellStyle213.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle213.Format = "N2";
            dataGridViewCellStyle213.NullValue = null;
            this.dgcJ0.DefaultCellStyle = dataGridViewCellStyle213;
            this.dgcJ0.HeaderText = "J";
            this.dgcJ0.Name = "dgcJ0";
            this.dgcJ0.ReadOnly = true;
            // 
            // dgcK0
            // 
            this.dgcK0.DataPropertyName = "KK0";
            dataGridViewCellStyle214.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle214.Format = "N2";
            dataGridViewCellStyle214.NullValue = null;
            this.dgcK0.DefaultCellStyle = dataGridViewCellStyle214;
            this.dgcK0.HeaderText = "K";
            this.dgcK0.Name = "dgcK0";
            this.dgcK0.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle215.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle215.Format = "d";
            dataGridViewCellStyle215.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle215;
            this.dataGridViewTextBoxColumn4.HeaderText = "Aktualizacja";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle216.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle216;
            this.dataGridViewTextBoxColumn5.HeaderText = "Przez";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // bindingNavi7s
            // 
            this.bindingNavi7s.AddNewItem = null;
            this.bindingNavi7s.CountItem = this.toolStripLabel9;
            this.bindingNavi7s.DeleteItem = null;
            this.bindingNavi7s.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi7s.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton42,
            this.toolStripSeparator49,
            this.toolStripButton43,
            this.toolStripTextBox9,
            this.toolStripLabel9,
            this.toolStripSeparator50,
            this.toolStripButton44,
            this.toolStripButton45,
            this.toolStripSeparator51,
            this.btnEdit7,
            this.toolStripSeparator52,
            this.btnExportToCSV7,
            this.btnPrintPodDochSk,
            this.btnRefresh7,
            this.toolStripSeparator53,
            this.toolStripButton53});
        }
    }
}
