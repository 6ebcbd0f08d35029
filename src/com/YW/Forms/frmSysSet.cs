/*
 * Runs a settings dialog that edits the TConfigFile configuration: page sizes, interface colours,
 * loading and display flags, and a light or dark preset. Each colour is kept in config as the
 * decimal text of a 32-bit ARGB integer. formLoad parses each one into a read-only text box: its
 * Text holds the integer and its BackColor previews it. Pick buttons open TDialog.showColorDialog
 * seeded with the current BackColor, and reset buttons write a fixed colour; both change only the
 * box. Nothing reaches cf until btnOK_Click copies every box's Text and check box back and calls
 * Save, and btnSet_Click fills the boxes from a preset and then takes that same path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Models;
using com.PelraVo.Security;
using YWControl;

namespace com.YW.Forms
{
    public partial class frmSysSet : Form
    {
        /// <summary>
        /// Project object held by the form; SetProjectInfo replaces the default instance built in
        /// the constructor.
        /// </summary>
        TProject tp ;
        /// <summary>
        /// Configuration object taken from TConfigFile.Instance; formLoad reads every setting from
        /// it and btnOK_Click writes them back before calling Save.
        /// </summary>
        TConfigFile cf;
   
        public frmSysSet()
        {
            // Must run first: formLoad depends on the designer setup, such as the 1 to 260 range
            // of both spin boxes and the two items in ddlProj.
            InitializeComponent();
            tp = new TProject();
            cf = TConfigFile.Instance;
        }
        /// <summary>
        /// 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which makes Windows paint the
        /// form and all its child controls together off-screen, cutting flicker when the many group
        /// boxes and coloured boxes redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //开启双缓冲
                return cp;
            }
        }
   
        /// <summary>
        /// Replaces the project object with the caller's one, so it should be called before the
        /// form is shown if the default one is not wanted.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }
      
        /// <summary>
        /// Fills every control from cf. Each colour goes through int.Parse and then
        /// Color.FromArgb(int), so config text "-1" becomes opaque white (0xFFFFFFFF). A missing or
        /// non-numeric colour string throws. The outer catch shows and logs the message, and every
        /// box after the failing line keeps its designer state: white and with no text. If OK is
        /// pressed afterwards, btnOK_Click saves that empty text.
        /// </summary>
        private void formLoad(object sender, EventArgs e)
        {            
            try
            {
                this.Text = TConst.ProgramName + "系统选项";
                this.AcceptButton = this.btnOK;
                this.CancelButton = btnCancle;
                // ddlProj has two designer items, so index 0 always exists; btnSet_Click compares
                // the selected index with TTheme values to choose a preset.
                ddlProj.SelectedIndex =0;
                // The designer range of both spin boxes is 1 to 260. A stored size outside that
                // range, or one that cannot be read, makes the assignment throw, and both boxes
                // then fall back to the defaults, TConst.ManagePageSize and TConst.GoodsPageSize.
                try
                {
                    this.numManage.Value = cf.ManagePageSize;
                    this.numGoods.Value = cf.GoodsPageSize;
                }
                catch (Exception)
                {
                    this.numManage.Value = TConst.ManagePageSize;
                    this.numGoods.Value = TConst.GoodsPageSize;
                }
                // txt02 is saved back as cf.GirdHoverColor; its Text is set before the parse here,
                // so a bad value is still shown before the throw.
                txt02.Text = cf.GirdHoverColor;
                txt02.BackColor = Color.FromArgb(int.Parse(cf.GirdHoverColor));
                txtBtnBgColor.BackColor = Color.FromArgb(int.Parse(cf.ButtonBackColor));
                txtBtnBgColor.Text = cf.ButtonBackColor;

                txtForecolor.BackColor = Color.FromArgb(int.Parse(cf.ButtonForeColor));
                txtForecolor.Text = cf.ButtonForeColor;

                txtbgcolor.BackColor = Color.FromArgb(int.Parse(cf.BGColor));
                txtbgcolor.Text = cf.BGColor;
                txtbgcolorT.Text = cf.BGColorT;
                txtbgcolorT.BackColor = Color.FromArgb(int.Parse(cf.BGColorT));
                txtbgcolorSe.Text = cf.BGColorSelected;
                txtbgcolorSe.BackColor = Color.FromArgb(int.Parse(cf.BGColorSelected));
                txtfcolor.Text = cf.FColor;
                txtfcolor.BackColor = Color.FromArgb(int.Parse(cf.FColor));
                txtfcolorse.Text = cf.FSelectedColor;
                txtfcolorse.BackColor = Color.FromArgb(int.Parse(cf.FSelectedColor));
                txtNavSelectedForeColor.Text = cf.NavSelectedForeColor;
                txtNavSelectedForeColor.BackColor = Color.FromArgb(int.Parse(cf.NavSelectedForeColor));

                txtTipMsgColor.Text = cf.TipMsgColor;
                txtTipMsgColor.BackColor = Color.FromArgb(int.Parse(cf.TipMsgColor));

                txtbgme.Text = cf.NavBackColor;
                txtbgme.BackColor = Color.FromArgb(int.Parse(cf.NavBackColor)); 
                txtseme.Text = cf.NavSelectedBackColor;
                txtseme.BackColor = Color.FromArgb(int.Parse(cf.NavSelectedBackColor));
                txtfme.Text = cf.NavForeColor;
                txtfme.BackColor = Color.FromArgb(int.Parse(cf.NavForeColor));
                // SmallReport is the one flag kept encrypted; btnOK_Click writes it with
                // TDes.EncryptString and the same second argument, and only a decrypted "1" ticks
                // the box.
                if (TDes.DecryptString(cf.SmallReport, "") == "1")
                {
                    cbkSmallReport.Checked = true;
                }
                else
                {
                    cbkSmallReport.Checked = false;
                }
                string strhp = TDes.DecryptString(cf.HomePage, "");
                // IL, isLoadData, isLoadSupplyCustomerData and isDisplayName are plain strings;
                // any value other than exactly "1", including null, leaves the box unticked
                // without throwing.
                if (cf.IL == "1")
                {
                    cbkIL.Checked = true ;
                }
                else
                {
                    cbkIL.Checked = false;
                }
                if (cf.isLoadData == "1")
                {
                    cbkIsLoadData.Checked = true ;
                }
                else
                {
                    cbkIsLoadData.Checked =false ;
                }
                // isOpen is already a bool and maps straight onto the check box, as isBorderNone
                // and DarkMode do further down.
                cbLoadWeb.Checked = cf.isOpen;
                if (cf.isLoadSupplyCustomerData == "1")
                {
                    cbkIsLoadCustomer.Checked = true;
                }
                else
                {
                    cbkIsLoadCustomer.Checked = false ;
                }
                // These home colours have hidden boxes, but they are still parsed, so a bad home
                // colour also stops the rest of the load.
                txtHomeBgColor.Text = cf.HomeBgColor;
                txtHomeBgColor.BackColor = Color.FromArgb(int.Parse(cf.HomeBgColor));
                txtHomeFColor.Text = cf.HomeForeColor;
                txtHomeFColor.BackColor = Color.FromArgb(int.Parse(cf.HomeForeColor));

                txtGridColor.Text = cf.GridColor;
                txtGridColor.BackColor = Color.FromArgb(int.Parse(cf.GridColor));

                txtGridBGColor.Text = cf.GridBGColor;
                txtGridBGColor.BackColor = Color.FromArgb(int.Parse(cf.GridBGColor));

                txtGridFColor.Text = cf.GridFColor;
                txtGridFColor.BackColor = Color.FromArgb(int.Parse(cf.GridFColor));
          
                txtGridHeadBGColor.Text = cf.GridHeaderBGColor;
                txtGridHeadBGColor.BackColor = Color.FromArgb(int.Parse(cf.GridHeaderBGColor));

                txtGridHeadFColor.Text = cf.GridHeaderFColor;
                txtGridHeadFColor.BackColor = Color.FromArgb(int.Parse(cf.GridHeaderFColor));

                // The input background box is hidden as well; btnSet_Click and btnOK_Click still
                // read and write its Text.
                txtInBGColor.Text = cf.InputBgColor;
                txtInBGColor.BackColor = Color.FromArgb(int.Parse(cf.InputBgColor)); 
                chkIsBorderNone.Checked = cf.isBorderNone;
                chkDarkMode.Checked = cf.DarkMode;
                if (cf.isDisplayName == "1")
                {
                    cbDName.Checked = true;
                }
                else
                {
                    cbDName.Checked = false;
                }                
            }
            catch (Exception ex)
            {
                // The title used as PageName is the one set at the top of this method, unless the
                // failure came before it.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Sets the shortcut page size 30, inside the designer range of 1 to 260, so this
        /// assignment cannot throw; btnGoodsP_Click does the same for numGoods.
        /// </summary>
        private void btnManageP_Click(object sender, EventArgs e)
        {
            numManage.Value = 30;
        }

        private void btnGoodsP_Click(object sender, EventArgs e)
        {
            numGoods.Value = 30;
        }

        /// <summary>
        /// The main-colour reset handlers use the TConst.BrightMode values, the same ones the
        /// bright preset in btnSet_Click writes. A reset therefore returns to the light theme, not
        /// to the value loaded from config.
        /// </summary>
        private void btnNormalbg_Click(object sender, EventArgs e)
        {
            txtbgcolor.BackColor = TConst.BrightModebgColor;
            txtbgcolor.Text = TConst.BrightModebgColor.ToArgb().ToString();
        }

        private void btnDownbg_Click(object sender, EventArgs e)
        {
            txtbgcolorT.Text = TConst.BrightModebgColorT.ToArgb().ToString();
            txtbgcolorT.BackColor = TConst.BrightModebgColorT;
        }

        private void btnSelectedbg_Click(object sender, EventArgs e)
        {
            txtbgcolorSe.Text = TConst.BrightModebgColorSelected.ToArgb().ToString();
            txtbgcolorSe.BackColor = TConst.BrightModebgColorSelected;
        }

        /// <summary>
        /// Uses TConst.BrightModefColor, the same constant btnForecolorBright_Click uses for the
        /// selected foreground, so both foreground rows share one reset value.
        /// </summary>
        private void btnSelectedf_Click(object sender, EventArgs e)
        {
            txtfcolor.Text = TConst.BrightModefColor.ToArgb().ToString();
            txtfcolor.BackColor = TConst.BrightModefColor;
        }

        /// <summary>
        /// Resets the navigation background to the bright-preset colour; btnSelectedBackMe_Click
        /// and btnForeMe_Click do the same for the selected background and the foreground.
        /// </summary>
        private void btnBrightBackMe_Click(object sender, EventArgs e)
        {
            txtbgme.Text = TConst.BrightModeNavMenubgColor.ToArgb().ToString();
            txtbgme.BackColor = TConst.BrightModeNavMenubgColor;
        }

        /// <summary>
        /// Seeds the dialog with the colour now shown and writes the result to both BackColor and
        /// Text. Every picker below follows this pattern. Only Text is saved by btnOK_Click, so a
        /// preview colour without matching text would be lost.
        /// </summary>
        private void btnNormalbgP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtbgcolor.BackColor);
            txtbgcolor.BackColor = cl;
            txtbgcolor.Text = cl.ToArgb().ToString();
        }

        private void btnDownbgP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtbgcolorT.BackColor);
            txtbgcolorT.BackColor = cl;
            txtbgcolorT.Text = cl.ToArgb().ToString();
        }

        private void btnSelectedbgP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtbgcolorSe.BackColor);
            txtbgcolorSe.BackColor = cl;
            txtbgcolorSe.Text = cl.ToArgb().ToString();
        }

        private void btnMeColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtbgme.BackColor);
            txtbgme.BackColor = cl;
            txtbgme.Text = cl.ToArgb().ToString();
        }

        private void btnSelectedfP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtfcolor.BackColor);
            txtfcolor.BackColor = cl;
            txtfcolor.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Closes without assigning anything to cf or calling Save, so colours picked since the
        /// load are dropped.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every box's Text into cf unchanged, so the config keeps the same decimal ARGB
        /// strings that formLoad parses. The assignments run in order and Save comes last. If a
        /// step throws, the properties already assigned stay changed on cf, nothing is saved, the
        /// error is shown and logged, and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                cf.BGColor = txtbgcolor.Text;
                cf.BGColorT = txtbgcolorT.Text;
                cf.FColor = txtfcolor.Text;
                cf.BGColorSelected = txtbgcolorSe.Text;
                cf.FSelectedColor = txtfcolorse.Text;
                cf.HomeBgColor = txtHomeBgColor.Text ;
                cf.HomeForeColor = txtHomeFColor.Text ;
                // int.Parse of the decimal's text expects a whole number such as "30"; a
                // fractional Value would throw into the catch below before anything is saved.
                cf.GoodsPageSize = int.Parse(numGoods.Value.ToString());
                cf.ManagePageSize = int.Parse(numManage.Value.ToString());
                cf.GirdHoverColor = txt02.Text;
                cf.NavBackColor = txtbgme.Text;
                cf.NavSelectedBackColor = txtseme.Text;
                cf.NavForeColor = txtfme.Text;
                cf.NavSelectedForeColor = txtNavSelectedForeColor.Text;
                cf.TipMsgColor = txtTipMsgColor.Text;
                // sedata is reused for each string flag below, so each branch must assign it
                // before it is stored.
                string sedata="";
                if (this.cbkSmallReport.Checked == true)
                {
                    // Encrypted so that formLoad can decrypt it and compare with "1"; the flags
                    // below are stored as plain "1" or "0".
                    sedata = TDes.EncryptString("1", "");
                }
                else
                {
                    sedata = TDes.EncryptString("0", "");
                }
                cf.SmallReport = sedata;
                 sedata="0" ;
                cf.IL = sedata;
                if (this.cbkIsLoadData.Checked == true)
                {
                    sedata = "1";
                }
                else
                {
                    sedata = "0";
                }
                cf.isLoadData = sedata;
                if (this.cbkIsLoadCustomer.Checked == true)
                {
                    sedata = "1";
                }
                else
                {
                    sedata = "0";
                }
                cf.isLoadSupplyCustomerData = sedata;
                // isOpen is a bool setting, so the tick state is stored directly without a "1"/"0"
                // string.
                if (cbLoadWeb.Checked == true)
                {
                    cf.isOpen = true ;
                }
                else
                {
                    cf.isOpen = false ;
                }
                cf.ButtonBackColor= txtBtnBgColor.Text ;
                cf.ButtonForeColor = txtForecolor.Text;

                cf.GridColor = txtGridColor.Text;
                cf.GridBGColor = txtGridBGColor.Text;
                cf.GridFColor = txtGridFColor.Text;
                cf.GridHeaderBGColor = txtGridHeadBGColor.Text;
                cf.GridHeaderFColor = txtGridHeadFColor.Text;
                cf.isBorderNone = chkIsBorderNone.Checked; 
                cf.InputBgColor = txtInBGColor.Text;
                // DarkMode and isBorderNone are the two flags that btnSet_Click's presets also
                // set.
                cf.DarkMode = chkDarkMode.Checked;
                if (cbDName.Checked == true)
                {
                    cf.isDisplayName = "1";
                }
                else
                {
                    cf.isDisplayName = "0";
                }                
                // Reached only after every assignment above succeeded; the success message blocks
                // until it is dismissed, and the form then closes.
                cf.Save();
                TMsgBox.showMsg("操作成功！配置文件已经保存。");
                this.Close();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }           
        }

        private void btnFColorSeP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtfcolorse.BackColor);
            txtfcolorse.BackColor = cl;
            txtfcolorse.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Resets the selected foreground to the same constant as the normal foreground reset.
        /// </summary>
        private void btnForecolorBright_Click(object sender, EventArgs e)
        {
            txtfcolorse.Text = TConst.BrightModefColor.ToArgb().ToString();
            txtfcolorse.BackColor = TConst.BrightModefColor;
        }

        private void btnSelectedBackMe_Click(object sender, EventArgs e)
        {
            txtseme.BackColor = TConst.BrightModeNavMenuSelectedColor ;
            txtseme.Text = TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();

        }

        private void btnForeMe_Click(object sender, EventArgs e)
        {
            txtfme.BackColor = TConst.BrightModeNavMenuForeColor;
            txtfme.Text = TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
        }

        /// <summary>
        /// Also turns the text white, which the picker for this row, btnForeStyleP_Click, does not
        /// do.
        /// </summary>
        private void btnForeStyleBright_Click(object sender, EventArgs e)
        {
            txtNavSelectedForeColor.Text = TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
            txtNavSelectedForeColor.BackColor = TConst.BrightModeNavSelectedForeColor;
            txtNavSelectedForeColor.ForeColor = Color.White;
        }

        private void btnSelectedBackMeP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtseme.BackColor);
            txtseme.BackColor = cl;
            txtseme.Text = cl.ToArgb().ToString();
        }

        private void btnForeMeP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtfme.BackColor);
            txtfme.BackColor = cl;
            txtfme.Text = cl.ToArgb().ToString();
        }

        private void btnForeStyleP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtNavSelectedForeColor.BackColor);
            txtNavSelectedForeColor.BackColor = cl;
            txtNavSelectedForeColor.Text = cl.ToArgb().ToString();
        }

        private void btnIEP_Click(object sender, EventArgs e)
        {
        }

        private void grpNav_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing unless the user answers Yes to the warning that the program may no longer
        /// read the database date format. It then calls TSystemDateFormatSet.SetDateTimeFormat and
        /// asks for a restart. Failures are shown and logged like the other handlers.
        /// </summary>
        private void btnDateFormat_Click(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("操作会导致程序无法读取数据库的日期格式！") != DialogResult.Yes)
                {
                    return;
                }
                TSystemDateFormatSet.SetDateTimeFormat("", "");
                TMsgBox.showMsg("修改成功！请重启程序。");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }  
        }

        private void btnTipMsgColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtTipMsgColor.BackColor);
            txtTipMsgColor.BackColor = cl;
            txtTipMsgColor.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Resets the tip message colour to TConst.TipMsgColor, a separate constant from the
        /// bright-preset values.
        /// </summary>
        private void btnTipMsgColorClear_Click(object sender, EventArgs e)
        {
            txtTipMsgColor.Text =TConst.TipMsgColor.ToArgb().ToString() ;
            txtTipMsgColor.BackColor = TConst.TipMsgColor ;
        }

        /// <summary>
        /// Besides the colour, sets the box's text to white. Most pickers below do the same; none
        /// of the pickers above do.
        /// </summary>
        private void btnButtonBackColor_P_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtBtnBgColor.BackColor);
            txtBtnBgColor.BackColor = cl;
            txtBtnBgColor.ForeColor = Color.White;
            txtBtnBgColor.Text = cl.ToArgb().ToString();

        }

        private void btnButtonForeColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtForecolor.BackColor);
            txtForecolor.BackColor = cl;
            txtForecolor.ForeColor = Color.White;
            txtForecolor.Text = cl.ToArgb().ToString();
        }

        private void btnBtnBgColorsClear_Click(object sender, EventArgs e)
        {
            txtBtnBgColor.BackColor = TConst.BrightModeButtonBackColor;
            txtBtnBgColor.ForeColor = Color.White;
            txtBtnBgColor.Text = TConst.BrightModeButtonBackColor.ToArgb().ToString();
        }

        private void btnButtonForeColorClear_Click(object sender, EventArgs e)
        {
            txtForecolor.BackColor = TConst.BrightModeButtonForeColor;
            txtForecolor.ForeColor = Color.White;
            txtForecolor.Text = TConst.BrightModeButtonForeColor.ToArgb().ToString();
        }

        private void btnHomeBgColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtHomeBgColor.BackColor);
            txtHomeBgColor.BackColor = cl;
            txtHomeBgColor.ForeColor = Color.White;
            txtHomeBgColor.Text =cl.ToArgb().ToString() ;
        }

        /// <summary>
        /// Resets to white, stored as "-1", the same value the bright preset writes for this row.
        /// </summary>
        private void btnHomeBgColorClear_Click(object sender, EventArgs e)
        {
            txtHomeBgColor.BackColor = Color.White ;
            txtHomeBgColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnHomeFColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtHomeFColor.BackColor);
            txtHomeFColor.BackColor = cl;
            txtHomeFColor.ForeColor = Color.White;
            txtHomeFColor.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Resets to black, stored as "-16777216" (0xFF000000), matching the bright preset; the
        /// grid text and header text resets below use the same value.
        /// </summary>
        private void btnHomeFColorClear_Click(object sender, EventArgs e)
        {
            txtHomeFColor.BackColor = Color.Black;
            txtHomeFColor.Text = Color.Black.ToArgb().ToString();
        }

        /// <summary>
        /// SystemColors.ControlDark is read at click time and stored as a plain ARGB number, so the
        /// saved value does not follow later changes to the Windows colours.
        /// </summary>
        private void btnGridLineClear_Click(object sender, EventArgs e)
        {
            txtGridColor.BackColor = SystemColors.ControlDark;
            txtGridColor.Text = SystemColors.ControlDark.ToArgb().ToString();
        }

        private void btnGridLineP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtGridColor.BackColor);
            txtGridColor.BackColor = cl;
            txtGridColor.ForeColor = Color.White;
            txtGridColor.Text = cl.ToArgb().ToString();
        }

        private void btnGridBgClear_Click(object sender, EventArgs e)
        {
            txtGridBGColor.BackColor = Color.White;
            txtGridBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnGridBgP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtGridBGColor.BackColor);
            txtGridBGColor.BackColor = cl;
            txtGridBGColor.ForeColor = Color.White;            
            txtGridBGColor.Text = cl.ToArgb().ToString();
        }

        private void btnGridBgColorClear_Click(object sender, EventArgs e)
        {
            txtGridHeadBGColor.BackColor = Color.White;
            txtGridHeadBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnGridBgColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtGridHeadBGColor.BackColor);
            txtGridHeadBGColor.BackColor = cl;
            txtGridHeadBGColor.ForeColor = Color.White;
            txtGridHeadBGColor.Text = cl.ToArgb().ToString();
        }

        private void btnGridFColorClear_Click(object sender, EventArgs e)
        {
            txtGridFColor.BackColor = Color.Black;
            txtGridFColor.Text = Color.Black.ToArgb().ToString();
        }

        private void btnGridFColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtGridFColor.BackColor);
            txtGridFColor.BackColor = cl;
            txtGridFColor.ForeColor = Color.White;
            txtGridFColor.Text = cl.ToArgb().ToString();
        }

        private void btnHeadFColorClear_Click(object sender, EventArgs e)
        {
            txtGridHeadFColor.BackColor = Color.Black;
            txtGridHeadFColor.Text = Color.Black.ToArgb().ToString();
        }

        private void btnHeadFColorP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtGridHeadFColor.BackColor);
            txtGridHeadFColor.BackColor = cl;
            txtGridHeadFColor.ForeColor = Color.White;
            txtGridHeadFColor.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Asks for confirmation, fills the boxes from the chosen preset and then saves through
        /// btnOK_Click. Only Text is rewritten here, not BackColor. If saving fails, the form stays
        /// open with previews that no longer match the texts. If SelectedIndex matches neither
        /// TTheme value, no box changes and the call still saves what is on screen.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (TMsgBox.showAskTip("您将修改菜单系统的整体风格，是否确定？") != DialogResult.Yes)
            {
                return;
            }
            if (ddlProj.SelectedIndex == (int)TTheme.Bright)
            {
                txtbgme.Text = TConst.BrightModeNavMenubgColor.ToArgb().ToString() ;
                txtfme.Text = TConst.BrightModeNavMenuForeColor.ToArgb().ToString() ;
                txtseme.Text = TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString() ;
                txtNavSelectedForeColor.Text = TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
                txtHomeBgColor.Text = Color.White.ToArgb().ToString();
                txtHomeFColor.Text = Color.Black.ToArgb().ToString();
                txtBtnBgColor.Text = TConst.BrightModeButtonBackColor.ToArgb().ToString() ;
                txtForecolor.Text = TConst.BrightModeButtonForeColor.ToArgb().ToString() ;
                txtbgcolor.Text = TConst.BrightModebgColor.ToArgb().ToString() ;
                txtbgcolorT.Text = TConst.BrightModebgColorT.ToArgb().ToString() ;
                txtfcolor.Text = TConst.BrightModefColor.ToArgb().ToString() ;
                txtbgcolorSe.Text = TConst.BrightModebgColorSelected.ToArgb().ToString() ;
                txtfcolorse.Text = TConst.BrightModefColor.ToArgb().ToString() ;
                txtGridColor.Text = SystemColors.ControlDark.ToArgb().ToString();
                txtGridBGColor.Text = Color.White.ToArgb().ToString();
                txtGridFColor.Text = Color.Black.ToArgb().ToString() ;
                txtGridHeadBGColor.Text = Color.White.ToArgb().ToString();
                txtGridHeadFColor.Text = Color.Black.ToArgb().ToString();
                // Input background for the bright preset is 244,244,244, stored as -723724
                // (0xFFF4F4F4). This differs from btnInClear_Click, which resets to white.
                txtInBGColor.Text = Color.FromArgb(244, 244, 244).ToArgb().ToString();
                // The bright preset turns off both the borderless and dark flags; the dark branch
                // below turns both on.
                chkIsBorderNone.Checked = false;
                chkDarkMode.Checked = false;
            }
            else if (ddlProj.SelectedIndex == (int)TTheme.Dark)
            {
                //左侧菜单
                txtbgme.Text = Color.FromArgb(38,38,38).ToArgb().ToString();
                // FromArgb with three arguments sets alpha to 255, so 38,38,38 above is stored as
                // -14277082 (0xFF262626).
                txtfme.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                txtseme.Text = Color.FromArgb(68,68,68).ToArgb().ToString();
                txtNavSelectedForeColor.Text = Color.FromArgb(255, 128, 40).ToArgb().ToString();
                //顶部导航与选中色
                txtHomeBgColor.Text = Color.FromArgb(26,26,26).ToArgb().ToString();
                txtHomeFColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                // The input background copies the selected navigation colour just written,
                // 68,68,68.
                txtInBGColor.Text = txtseme.Text;
                //按钮，背景，字体
                txtBtnBgColor.Text = Color.FromArgb(51,51,51).ToArgb().ToString();
                txtForecolor.Text = Color.FromArgb(216,216,216).ToArgb().ToString();
                txtbgcolor.Text = Color.FromArgb(28,30,33).ToArgb().ToString();
                txtbgcolorT.Text = Color.FromArgb(38,38,38).ToArgb().ToString();
                txtfcolor.Text = Color.FromArgb(216,216,216).ToArgb().ToString();
                txtbgcolorSe.Text = Color.FromArgb(89,89,89).ToArgb().ToString();
                txtfcolorse.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                //表变元素
                txtGridColor.Text = Color.FromArgb(24,25,26).ToArgb().ToString();
                txtGridBGColor.Text = Color.FromArgb(38,38,38).ToArgb().ToString();
                txtGridFColor.Text = Color.FromArgb(255, 255, 255).ToArgb().ToString();
                txtGridHeadBGColor.Text = Color.FromArgb(28,30,33).ToArgb().ToString();
                txtGridHeadFColor.Text = Color.FromArgb(255, 255,255).ToArgb().ToString();
                
                //特殊表现
                chkIsBorderNone.Checked = true;
                chkDarkMode.Checked = true;
            }          
            // btnOK_Click does not read its arguments. It saves the preset together with
            // everything else on the form, including page sizes and flags, and closes on success.
            btnOK_Click(sender, e);
        }

        private void btnInP_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txtInBGColor.BackColor);
            txtInBGColor.BackColor = cl;
            txtInBGColor.ForeColor = Color.White;
            txtInBGColor.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Resets to white, not to the 244,244,244 grey the bright preset writes.
        /// </summary>
        private void btnInClear_Click(object sender, EventArgs e)
        {
            txtInBGColor.BackColor = Color.White ;
            txtInBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void tx02P_Click(object sender, EventArgs e)
        {
            Color cl = TDialog.showColorDialog(txt02.BackColor);
            txt02.BackColor = cl;
            txt02.Text = cl.ToArgb().ToString();
        }

        /// <summary>
        /// Resets the hover colour to grey 207,207,207, stored as -3158065 (0xFFCFCFCF); neither
        /// preset in btnSet_Click touches this row.
        /// </summary>
        private void tx02Clear_Click(object sender, EventArgs e)
        {
            txt02.BackColor = Color.FromArgb(207, 207, 207);
            txt02.Text = Color.FromArgb(207,207,207).ToArgb().ToString();
        }
    }
}
