/*
 * Hosts named wizard pages in one content panel. AddPage registers a page and gives it this form
 * as its host. LoadPage pushes the current page on a stack before showing another, and the back
 * button pops it again. ShowPage is the only place that swaps the panel content and sets the
 * title. It enables Back only while the stack holds pages. Border messages appear in the bottom
 * strip, and a timer clears them after the given seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MasterLibrary.Windows.Forms.Aero {
  public enum BorderMessageIcon { Information }

  /// <summary>
  /// Das Fenster des Assistenten: hält die Seiten unter ihrem Namen, zeigt eine davon samt Titel,
  /// Meldungen im unteren Rand und kehrt mit "Zurück" zur vorigen Seite zurück.
  /// </summary>
  public class WizardForm : Form {
    private readonly Dictionary<string, WizardPage> pages = new Dictionary<string, WizardPage>();
    private readonly Stack<WizardPage> history = new Stack<WizardPage>();
    private WizardPage current;

    private Label lblTitle;
    private Panel pnlContent;
    private Panel pnlBorder;
    private PictureBox picMessage;
    private Label lblMessage;
    private Button btnBack;
    private Timer tmrMessage;

    public WizardForm() {
      InitializeComponent();
    }

    private void InitializeComponent() {
      this.lblTitle = new Label();
      this.pnlContent = new Panel();
      this.pnlBorder = new Panel();
      this.picMessage = new PictureBox();
      this.lblMessage = new Label();
      this.btnBack = new Button();
      this.tmrMessage = new Timer();
      this.pnlBorder.SuspendLayout();
      this.SuspendLayout();
      this.lblTitle.Font = new Font(SystemFonts.DefaultFont.FontFamily, 12F);
      this.lblTitle.ForeColor = Color.FromArgb(0, 51, 153);
      this.lblTitle.Location = new Point(20, 12);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new Size(500, 30);
      this.pnlContent.Location = new Point(20, 50);
      this.pnlContent.Name = "pnlContent";
      this.pnlContent.Size = new Size(500, 275);
      this.pnlBorder.BackColor = SystemColors.Control;
      this.pnlBorder.Controls.Add(this.picMessage);
      this.pnlBorder.Controls.Add(this.lblMessage);
      this.pnlBorder.Controls.Add(this.btnBack);
      this.pnlBorder.Dock = DockStyle.Bottom;
      this.pnlBorder.Name = "pnlBorder";
      this.pnlBorder.Size = new Size(540, 45);
      this.picMessage.Location = new Point(20, 15);
      this.picMessage.Name = "picMessage";
      this.picMessage.Size = new Size(16, 16);
      this.picMessage.SizeMode = PictureBoxSizeMode.StretchImage;
      this.picMessage.Visible = false;
      this.lblMessage.Location = new Point(42, 16);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new Size(380, 16);
      this.btnBack.Enabled = false;
      this.btnBack.Location = new Point(440, 11);
      this.btnBack.Name = "btnBack";
      this.btnBack.Size = new Size(80, 23);
      this.btnBack.Text = "Zurück";
      this.btnBack.Click += new EventHandler(this.btnBack_Click);
      this.tmrMessage.Tick += new EventHandler(this.tmrMessage_Tick);
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(540, 385);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.pnlContent);
      this.Controls.Add(this.pnlBorder);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "WizardForm";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.pnlBorder.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Nimmt eine Seite unter ihrem Namen auf; die erste Seite wird sofort angezeigt.
    /// </summary>
    public void AddPage(string name, WizardPage page) {
      page.Host = this;
      pages.Add(name, page);
      if (current == null) ShowPage(page);
    }

    public void LoadPage(string name) {
      // The page being left is remembered so that Back returns to it. An unknown name makes the
      // dictionary throw KeyNotFoundException.
      history.Push(current);
      ShowPage(pages[name]);
    }

    public void ShowBorderMessage(BorderMessageIcon icon, string text, int seconds) {
      picMessage.Image = SystemIcons.Information.ToBitmap();
      picMessage.Visible = true;
      lblMessage.Text = text;
      tmrMessage.Stop();
      // Stopping and restarting the timer gives a new message its full time even if an older one
      // was still showing. For example, 5 seconds becomes an interval of 5000 ms.
      tmrMessage.Interval = seconds * 1000;
      tmrMessage.Start();
    }

    private void ShowPage(WizardPage page) {
      current = page;
      pnlContent.Controls.Clear();
      pnlContent.Controls.Add(page);
      lblTitle.Text = page.PageTitle;
      btnBack.Enabled = history.Count > 0;
    }

    private void btnBack_Click(object sender, EventArgs e) {
      ShowPage(history.Pop());
    }

    private void tmrMessage_Tick(object sender, EventArgs e) {
      tmrMessage.Stop();
      picMessage.Visible = false;
      lblMessage.Text = "";
    }
  }
}
