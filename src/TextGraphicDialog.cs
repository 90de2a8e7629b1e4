/*
 * Builds a text-graphic dialog from a preset list read out of Settings.xml and turns the user's
 * text, font, colours and fill styles into a bitmap. The constructor packs each preset into a list
 * line of keyed values, and picking a line unpacks those values into the size and resolution
 * boxes. The colour and font handlers keep the preview box in step with the choices.
 * drawSimpleText reads the boxes back, converts inches to pixels, searches for the largest font
 * that fits the inner box, then paints the background and the text into that box.
 */
namespace GraphicWorks {
  using System;
  using System.Drawing;
  using System.Globalization;
  using System.Windows.Forms;
  using System.Xml;

  /// <summary>
  /// TextGraphicDialog.cs
  /// Create a simple text graphic with a size dialog
  /// </summary>
  public partial class TextGraphicDialog : Form {
    #region constructor/destructor

    /// <summary>
    /// Constructor
    /// </summary>
    public TextGraphicDialog() {
      this.InitializeComponent();

      XmlTextReader xrSettings = null;
      String sTemp_Line = "";
      String sTemp_Width = "";
      String sTemp_Height = "";
      String sTemp_SafeWidth = "";
      String sTemp_SafeHeight = "";

      try {
        // Settings.xml is looked up next to the executable, so the presets depend on the install
        // folder rather than the working directory.
        xrSettings = new XmlTextReader(Application.StartupPath + "\\Settings.xml");
        // With no resolver the reader does not fetch external DTDs or entities that the file
        // refers to.
        xrSettings.XmlResolver = null;
        xrSettings.WhitespaceHandling = WhitespaceHandling.None;
        while (xrSettings.EOF == false) {
          if (xrSettings.NodeType == XmlNodeType.Element) {

            if (xrSettings.Name == "size") {

              // Padding of tabs between the preset's visible text and its key list, so that the
              // keys sit off to the right in the list box.
              sTemp_Line = " \t\t\t\t\t\t\t ";

              // Prefixing "" turns a missing attribute (null) into "", so the checks below treat
              // absent and empty the same way.
              sTemp_Width = "" + xrSettings.GetAttribute("width");
              sTemp_Height = "" + xrSettings.GetAttribute("height");
              sTemp_SafeWidth = "" + xrSettings.GetAttribute("safewidth");
              sTemp_SafeHeight = "" + xrSettings.GetAttribute("safeheight");

              // A missing outer or inner value borrows the other one, e.g. width="10.5" with no
              // safewidth gives ow=10.5 and iw=10.5, which means no bleed margin.
              if ((sTemp_Width != "") && (sTemp_SafeWidth == "")) {
                sTemp_SafeWidth = sTemp_Width;
              } else if ((sTemp_Width == "") && (sTemp_SafeWidth != "")) {
                sTemp_Width = sTemp_SafeWidth;
              }
              if ((sTemp_Height != "") && (sTemp_SafeHeight == "")) {
                sTemp_SafeHeight = sTemp_Height;
              } else if ((sTemp_Height == "") && (sTemp_SafeHeight != "")) {
                sTemp_Height = sTemp_SafeHeight;
              }

              sTemp_Line = sTemp_Line + "ow=" + sTemp_Width + ";";
              sTemp_Line = sTemp_Line + "oh=" + sTemp_Height + ";";
              sTemp_Line = sTemp_Line + "iw=" + sTemp_SafeWidth + ";";
              sTemp_Line = sTemp_Line + "ih=" + sTemp_SafeHeight + ";";
              // The resulting line looks like "<text> <tabs> ow=10.5;oh=3.5;iw=10;ih=3;p=300;",
              // which listResolutions_SelectedIndexChanged later takes apart by key.
              sTemp_Line = sTemp_Line + "p=" + xrSettings.GetAttribute("ppi") + ";";

              // This read moves the reader past the element, so every attribute must be read
              // before it, and this branch needs no extra Read.
              sTemp_Line = "" + xrSettings.ReadElementContentAsString() + sTemp_Line;
              this.listResolutions.Items.Add(sTemp_Line);
            } else {
              xrSettings.Read();
            }
          } else {
            xrSettings.Read();
          }
        }


        // Selecting the first preset raises SelectedIndexChanged, which fills the size boxes from
        // that line.
        this.listResolutions.SelectedIndex = 0;
      } catch (System.IO.FileNotFoundException) {
        // Without Settings.xml the list stays empty; MainWindow then reports the missing file
        // and closes.
      } finally {
        if (xrSettings != null) {
          xrSettings.Close();
        }
      }
    }

    #endregion

    /// <summary>
    /// Shared by all four colour buttons; the clicked button itself stores the chosen colour in its
    /// BackColor, and drawSimpleText reads the colours back from there.
    /// </summary>
    private void buttonColor_Click(object sender, System.EventArgs e) {
      Button target = (Button)sender;

      this.colorDialogBox.Color = target.BackColor;
      if (this.colorDialogBox.ShowDialog() == DialogResult.OK) {
        target.BackColor = this.colorDialogBox.Color;

        Color theColor = this.colorDialogBox.Color;
        // Brightness runs from 0 to 1, so the test is brightness above 0.4: White (1.0) gets black
        // text, Navy (about 0.25) gets white text.
        if ((theColor.GetBrightness() * 10) > 4.0) {
          target.ForeColor = System.Drawing.Color.Black;
        } else {
          target.ForeColor = System.Drawing.Color.White;
        }
        target.Text = "" + this.colorDialogBox.Color.Name;
      }
      // Runs even when the dialog is cancelled, so the preview always matches the two primary
      // colour buttons.
      this.textBoxSay.ForeColor = this.buttonTextColor.BackColor;
      this.textBoxSay.BackColor = this.buttonBackgroundColor.BackColor;
    }

    private void buttonFont_Click(object sender, EventArgs e) {
      if (this.fontDialogBox.ShowDialog() == DialogResult.OK) {
        // drawSimpleText takes the family from this label and the style from the dialog's font;
        // the size label is for display only, because the drawn size is computed to fit.
        this.labelFontName.Text = "" + this.fontDialogBox.Font.FontFamily.Name;
        this.labelFontSize.Text = "" + this.fontDialogBox.Font.Size;
        this.labelFontStyle.Text = "" + this.fontDialogBox.Font.Style.ToString();
      }

      // On cancel the dialog still holds its previous font, so the preview keeps showing the last
      // accepted choice.
      this.textBoxSay.Font = this.fontDialogBox.Font;

    }

    private void listResolutions_SelectedIndexChanged(object sender, EventArgs e) {
      double box_outer_width = 0;
      double box_outer_height = 0;
      double box_inner_width = 0;
      double box_inner_height = 0;
      double box_ppi = 1;

      // Each value below is pulled out by the inbetween helper, using its key (such as "ow=") and
      // the ";" that follows it.
      string selectedLine = "" + this.listResolutions.Items[this.listResolutions.SelectedIndex].ToString();


      // All five values are parsed before any box is written, so a bad entry leaves the boxes
      // unchanged. Settings.xml holds them with a decimal point, whatever the user's culture.
      try {
        box_outer_width = Convert.ToDouble("" + FunctionLibrary.inbetween(selectedLine, "ow=", ";"), CultureInfo.InvariantCulture);
        box_outer_height = Convert.ToDouble("" + FunctionLibrary.inbetween(selectedLine, "oh=", ";"), CultureInfo.InvariantCulture);
        box_inner_width = Convert.ToDouble("" + FunctionLibrary.inbetween(selectedLine, "iw=", ";"), CultureInfo.InvariantCulture);
        box_inner_height = Convert.ToDouble("" + FunctionLibrary.inbetween(selectedLine, "ih=", ";"), CultureInfo.InvariantCulture);
        box_ppi = Convert.ToDouble("" + FunctionLibrary.inbetween(selectedLine, "p=", ";"), CultureInfo.InvariantCulture);

        // Written back in the current culture, which is also the culture drawSimpleText uses to
        // read the boxes, so the two stay consistent.
        this.boxOuterWidth.Text = "" + box_outer_width;
        this.boxOuterHeight.Text = "" + box_outer_height;
        this.boxInnerWidth.Text = "" + box_inner_width;
        this.boxInnerHeight.Text = "" + box_inner_height;
        this.boxPPI.Text = "" + box_ppi;

      } catch {

      }

    }

    public Bitmap drawSimpleText() {
      /* Compute box height and width in pixels */
      double box_outer_width = Convert.ToDouble("" + this.boxOuterWidth.Text);
      double box_outer_height = Convert.ToDouble("" + this.boxOuterHeight.Text);
      double box_inner_width = Convert.ToDouble("" + this.boxInnerWidth.Text);
      double box_inner_height = Convert.ToDouble("" + this.boxInnerHeight.Text);
      double box_ppi = Convert.ToDouble("" + this.boxPPI.Text);

      // Inches times PPI, truncated: 10.5 by 3.5 inches at 300 gives a 3150 by 1050 image, and 10
      // by 3 inner inches give a 3000 by 900 box.
      int box_outer_pixels_wide = (int)((box_outer_width) * box_ppi);
      int box_outer_pixels_high = (int)((box_outer_height) * box_ppi);

      int box_inner_pixels_wide = (int)((box_inner_width) * box_ppi);
      int box_inner_pixels_high = (int)((box_inner_height) * box_ppi);

      // Half of the bleed on each side: (3150 − 3000) / 2 = 75 pixels, and likewise (1050 − 900) /
      // 2 = 75.
      int w_margin = ((box_outer_pixels_wide - box_inner_pixels_wide) / 2);
      int h_margin = ((box_outer_pixels_high - box_inner_pixels_high) / 2);

      Bitmap sayImage;
      if (this.radioTrans.Checked) {
        // Only the transparent canvas needs an alpha channel; every other case uses 24-bit pixels.
        sayImage = new Bitmap(box_outer_pixels_wide, box_outer_pixels_high, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
      } else {
        sayImage = new Bitmap(box_outer_pixels_wide, box_outer_pixels_high, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
      }

      Graphics theG = Graphics.FromImage(sayImage);
      theG.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
      theG.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      theG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      theG.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      theG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

      StringFormat textFormat = new StringFormat();
      textFormat.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
      textFormat.LineAlignment = StringAlignment.Center;
      textFormat.Alignment = StringAlignment.Center;

      float fontSizeEm = 1;
      Font f = new Font(this.labelFontName.Text, fontSizeEm, this.fontDialogBox.Font.Style);
      // Measurement wraps lines at the inner width, which gives the same layout that DrawString
      // uses later with the same rectangle width and format.
      SizeF theSize = theG.MeasureString(this.textBoxSay.Text, f, box_inner_pixels_wide, textFormat);


      if (this.textBoxSay.Text.Length > 0) {
        /* choose a best font size just under the inner dimension */
        fontSizeEm = 1;
        // Grows the size in 0.1 steps until a measurement no longer fits; fontSizeEm then stands
        // 0.1 above the size that failed, so taking off 0.2 gives the last size that fitted. If 1
        // point already overflows, the loop never runs and the size becomes 0.8.
        while ((theSize.Width < box_inner_pixels_wide) && (theSize.Height < box_inner_pixels_high)) {
          f.Dispose();
          f = new Font(this.labelFontName.Text, fontSizeEm, this.fontDialogBox.Font.Style);
          theSize = theG.MeasureString(this.textBoxSay.Text, f, box_inner_pixels_wide, textFormat);
          fontSizeEm += 0.1f;
        }
        fontSizeEm -= 0.2f;
        f.Dispose();
        f = new Font(this.labelFontName.Text, fontSizeEm, this.fontDialogBox.Font.Style);
      }


      /* Fill background, in proper color */
      if (this.radioTrans.Checked) {
        // radioTrans shares its group box with the fill radios, so when it is checked none of the
        // fills below run and the canvas stays clear.
        theG.Clear(Color.Transparent);
      }

      if (this.radioButtonBackgroundSolid.Checked) {
        theG.Clear(this.buttonBackgroundColor.BackColor);
      } else if (this.radioButtonBackgroundHoriz.Checked) {
        // Both points share y = 10, so only x matters; the gradient spans the inner box, and the
        // two solid strips then cover the margins with the end colours. With 75-pixel margins, the
        // strips are x 0–75 and x 3074 onward.
        System.Drawing.Drawing2D.LinearGradientBrush bgGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(w_margin, 10), new System.Drawing.Point(w_margin + box_inner_pixels_wide, 10), this.buttonBackgroundColor.BackColor, this.buttonSecondaryBackgroundColor.BackColor);
        theG.FillRectangle(bgGradB, 0, 0, box_outer_pixels_wide, box_outer_pixels_high);
        theG.FillRectangle(new SolidBrush(this.buttonBackgroundColor.BackColor), 0, 0, w_margin + 1, box_outer_pixels_high);
        theG.FillRectangle(new SolidBrush(this.buttonSecondaryBackgroundColor.BackColor), w_margin + box_inner_pixels_wide - 1, 0, w_margin + 2, box_outer_pixels_high);
      } else if (this.radioButtonBackgroundVert.Checked) {
        System.Drawing.Drawing2D.LinearGradientBrush bgGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(10, h_margin), new System.Drawing.Point(10, h_margin + box_inner_pixels_high), this.buttonBackgroundColor.BackColor, this.buttonSecondaryBackgroundColor.BackColor);
        theG.FillRectangle(bgGradB, 0, 0, box_outer_pixels_wide, box_outer_pixels_high);
        theG.FillRectangle(new SolidBrush(this.buttonBackgroundColor.BackColor), 0, 0, box_outer_pixels_wide, h_margin + 1);
        theG.FillRectangle(new SolidBrush(this.buttonSecondaryBackgroundColor.BackColor), 0, h_margin + box_inner_pixels_high - 1, box_outer_pixels_wide, h_margin + 2);
      } else if (this.radioButtonBackgroundDiag1.Checked) {
        // The diagonal fills paint no margin strips, so whatever the brush produces outside the
        // inner box shows in the bleed area.
        System.Drawing.Drawing2D.LinearGradientBrush bgGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(w_margin, h_margin), new System.Drawing.Point(w_margin + box_inner_pixels_wide, h_margin + box_inner_pixels_high), this.buttonBackgroundColor.BackColor, this.buttonSecondaryBackgroundColor.BackColor);
        theG.FillRectangle(bgGradB, 0, 0, box_outer_pixels_wide, box_outer_pixels_high);
      } else if (this.radioButtonBackgroundDiag2.Checked) {
        System.Drawing.Drawing2D.LinearGradientBrush bgGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(w_margin, h_margin + box_inner_pixels_high), new System.Drawing.Point(w_margin + box_inner_pixels_wide, h_margin), this.buttonBackgroundColor.BackColor, this.buttonSecondaryBackgroundColor.BackColor);
        theG.FillRectangle(bgGradB, 0, 0, box_outer_pixels_wide, box_outer_pixels_high);
      }

      if (this.radioButtonTextSolid.Checked) {
        // Text goes into the inner box and is centred both ways; NoClip lets glyph edges spill
        // past the box instead of being cut off.
        theG.DrawString(this.textBoxSay.Text, f, new SolidBrush(this.buttonTextColor.BackColor), new RectangleF(w_margin, h_margin, box_inner_pixels_wide, box_inner_pixels_high), textFormat);
      } else if (this.radioButtonTextHoriz.Checked) {
        // The text gradients use the same inner-box endpoints as the matching background fills, so
        // the colour ramp runs across the safe area.
        System.Drawing.Drawing2D.LinearGradientBrush textGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(w_margin, 10), new System.Drawing.Point(w_margin + box_inner_pixels_wide, 10), this.buttonTextColor.BackColor, this.buttonSecondaryTextColor.BackColor);
        theG.DrawString(this.textBoxSay.Text, f, textGradB, new RectangleF(w_margin, h_margin, box_inner_pixels_wide, box_inner_pixels_high), textFormat);
      } else if (this.radioButtonTextVert.Checked) {
        System.Drawing.Drawing2D.LinearGradientBrush textGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(10, h_margin), new System.Drawing.Point(10, h_margin + box_inner_pixels_high), this.buttonTextColor.BackColor, this.buttonSecondaryTextColor.BackColor);
        theG.DrawString(this.textBoxSay.Text, f, textGradB, new RectangleF(w_margin, h_margin, box_inner_pixels_wide, box_inner_pixels_high), textFormat);
      } else if (this.radioButtonTextDiag1.Checked) {
        System.Drawing.Drawing2D.LinearGradientBrush textGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(w_margin, h_margin), new System.Drawing.Point(w_margin + box_inner_pixels_wide, h_margin + box_inner_pixels_high), this.buttonTextColor.BackColor, this.buttonSecondaryTextColor.BackColor);
        theG.DrawString(this.textBoxSay.Text, f, textGradB, new RectangleF(w_margin, h_margin, box_inner_pixels_wide, box_inner_pixels_high), textFormat);
      } else if (this.radioButtonTextDiag2.Checked) {
        System.Drawing.Drawing2D.LinearGradientBrush textGradB = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(w_margin, h_margin + box_inner_pixels_high), new System.Drawing.Point(w_margin + box_inner_pixels_wide, h_margin), this.buttonTextColor.BackColor, this.buttonSecondaryTextColor.BackColor);
        theG.DrawString(this.textBoxSay.Text, f, textGradB, new RectangleF(w_margin, h_margin, box_inner_pixels_wide, box_inner_pixels_high), textFormat);
      }



      /* return a copy of the dialog image */
      theG.Dispose();
      // A clone is returned so that the drawing bitmap can be disposed here; the caller receives
      // an image it must dispose itself.
      Bitmap copy = (Bitmap)sayImage.Clone();
      sayImage.Dispose();
      return copy;
    }

    #region Button handlers

    /// <summary>
    /// OK button clicked
    /// </summary>
    private void buttonOK_Click(object sender, System.EventArgs e) {
      // ShowDialog returns this result, so the caller can tell OK apart from Cancel before calling
      // drawSimpleText.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    /// <summary>
    /// Cancel button clicked
    /// </summary>
    private void buttonCancel_Click(object sender, System.EventArgs e) {
      // This button is also the form's CancelButton, so pressing Esc ends up here as well.
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    #endregion

  }
}
