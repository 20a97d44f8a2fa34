/*
 * Loads a verification page into an embedded browser inside a fixed-size dialog, where the user
 * completes the check by hand. The caller sets CheckCodeUrl before showing the form. Load starts
 * navigation, and DocumentCompleted updates the status text. Closing the window by any means sets
 * DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace ValreRen.Controls.SearchControls
{
    public partial class CheckCodeForm : Form
    {
        public CheckCodeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 验证页面的地址，由调用方在显示对话框之前设置
        /// </summary>
        public string CheckCodeUrl { get; set; }

        private void CheckCodeForm_Load(object sender, EventArgs e)
        {
            this.statusLabel.Text = "正在打开验证页面……";
            this.webBrowser.Navigate(this.CheckCodeUrl);
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire once per frame, so this text may be set several times; it
            // shows only that loading finished, not that verification passed.
            this.statusLabel.Text = "验证页面已打开，请完成验证";
        }

        /// <summary>
        /// 用户完成验证后手动关闭窗口，ShowDialog 因此返回 OK
        /// </summary>
        private void CheckCodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Label tipLabel;

        private System.Windows.Forms.Label statusLabel;

        /// <summary>
        /// The browser blocks navigation after its first page, and its 400x300 size exceeds the
        /// 378x296 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.tipLabel = new System.Windows.Forms.Label();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tipLabel
            // 
            this.tipLabel.AutoSize = true;
            this.tipLabel.BackColor = System.Drawing.Color.White;
            this.tipLabel.ForeColor = System.Drawing.Color.Red;
            this.tipLabel.Location = new System.Drawing.Point(11, 16);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.Size = new System.Drawing.Size(329, 12);
            this.tipLabel.TabIndex = 1;
            this.tipLabel.Text = "请在弹出页面完成验证；完成之后请手动关闭当前窗口。";
            // 
            // webBrowser
            // 
            this.webBrowser.AllowNavigation = false;
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(6, -2);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(400, 300);
            this.webBrowser.TabIndex = 2;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.BackColor = System.Drawing.Color.White;
            this.statusLabel.Location = new System.Drawing.Point(11, 281);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 12);
            this.statusLabel.TabIndex = 13;
            // 
            // CheckCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 296);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.tipLabel);
            this.Controls.Add(this.webBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CheckCodeForm";
            this.Text = "验证码验证";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckCodeForm_FormClosing);
            this.Load += new System.EventHandler(this.CheckCodeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
