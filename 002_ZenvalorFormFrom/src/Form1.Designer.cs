namespace ZenvalorFormFrom
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button_Form = new System.Windows.Forms.Button();
            this.button_Start = new System.Windows.Forms.Button();
            this.label_Info = new System.Windows.Forms.Label();
            this.linkLabel_TGChannel = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Forum = new System.Windows.Forms.LinkLabel();
            this.label_buffer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            
            // 
            // button_Form
            // 
            this.button_Form.Location = new System.Drawing.Point(16, 32);
            this.button_Form.Name = "button_Form";
            this.button_Form.Size = new System.Drawing.Size(88, 23);
            this.button_Form.TabIndex = 4;
            this.button_Form.Text = "Form Directory";
            this.button_Form.UseVisualStyleBackColor = true;
            this.button_Form.Click += new System.EventHandler(this.button_Form_Click);
            
            // 
            // button_Start
            // 
            this.button_Start.Location = new System.Drawing.Point(208, 32);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(64, 23);
            this.button_Start.TabIndex = 6;
            this.button_Start.Text = "ReStart";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.BackColor = System.Drawing.SystemColors.Control;
            this.label_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Info.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_Info.Location = new System.Drawing.Point(16, 56);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(184, 15);
            this.label_Info.TabIndex = 7;
            this.label_Info.Text = "Выберите папку с формой";
            
            // 
            // linkLabel_TGChannel
            // 
            this.linkLabel_TGChannel.AutoSize = true;
            this.linkLabel_TGChannel.Location = new System.Drawing.Point(16, 8);
            this.linkLabel_TGChannel.Name = "linkLabel_TGChannel";
            this.linkLabel_TGChannel.Size = new System.Drawing.Size(81, 13);
            this.linkLabel_TGChannel.TabIndex = 9;
            this.linkLabel_TGChannel.TabStop = true;
            this.linkLabel_TGChannel.Text = "Telegram News";
            this.linkLabel_TGChannel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TGChannel_LinkClicked);
            
            // 
            // linkLabel_Forum
            // 
            this.linkLabel_Forum.AutoSize = true;
            this.linkLabel_Forum.Location = new System.Drawing.Point(208, 8);
            this.linkLabel_Forum.Name = "linkLabel_Forum";
            this.linkLabel_Forum.Size = new System.Drawing.Size(67, 13);
            this.linkLabel_Forum.TabIndex = 10;
            this.linkLabel_Forum.TabStop = true;
            this.linkLabel_Forum.Text = "ZenvalorForum";
            this.linkLabel_Forum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Forum_LinkClicked);
            
            // 
            // label_buffer
            // 
            this.label_buffer.AutoSize = true;
            this.label_buffer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label_buffer.Font = new System.Drawing.Font("Impact", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_buffer.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label_buffer.Location = new System.Drawing.Point(24, 80);
            this.label_buffer.Name = "label_buffer";
            this.label_buffer.Size = new System.Drawing.Size(0, 25);
            this.label_buffer.TabIndex = 11;
            
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 133);
            this.Controls.Add(this.label_buffer);
            this.Controls.Add(this.linkLabel_Forum);
            this.Controls.Add(this.linkLabel_TGChannel);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.button_Form);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "WinFormToZenvalor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Form;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.LinkLabel linkLabel_TGChannel;
        private System.Windows.Forms.LinkLabel linkLabel_Forum;
        private System.Windows.Forms.Label label_buffer;
    }
}
