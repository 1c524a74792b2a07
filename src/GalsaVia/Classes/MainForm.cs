using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using System.Data.OleDb;
using ValdaLor.MdiTabStrip;
using ValdaLor.EasyLock;
using GalsaVia.About;
using GalsaVia.Backup;
using GalsaVia.Report;
using GalsaVia.Tools;
using GalsaVia.Framework;
using System.Drawing;
using ValdaLor.Classes;
using System.Diagnostics;
using GalsaVia.Management;
namespace GalsaVia
{
    public partial class MainForm : LocalForm
    {
        /// <summary>
        /// اعمال دسترسی های کاربر جاری روی منوها و نوار ابزار
        /// </summary>
        void ApplyUserPermissions()
        {
            // آيتم های ثابت انتهای منو در شمارش نیستند
            int count = menuStrip1.Items.Count - 6;

            for (int i = 0; i < count; i++)
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)menuStrip1.Items[i];
                for (int j = 0; j < menu.DropDownItems.Count; j++)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menu.DropDownItems[j];
                    if (item.Text != "-")
                        item.Tag = (i + 1).ToString() + "-" + (j + 1).ToString();
                }
            }

            if (User.CurrentUser.ID == 1)
                return;

            n0CtKZ2Yia.Visible = n0CtKZ2Yia.Enabled = false;
            xSXtRn2Dvx.Visible = xSXtRn2Dvx.Enabled = false;
            hU4tnodkAJ.Visible = hU4tnodkAJ.Enabled = false;

            OleDbCommand command = new OleDbCommand("SELECT MenuTag FROM UserAccess WHERE UserID = ?", Db.DbSoft);
            command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // منوها
                for (int i = 0; i < count; i++)
                {
                    ToolStripMenuItem menu = (ToolStripMenuItem)menuStrip1.Items[i];
                    for (int j = 0; j < menu.DropDownItems.Count; j++)
                    {
                        ToolStripMenuItem item = (ToolStripMenuItem)menu.DropDownItems[j];
                        if (item.Text != "-" && item.Tag.ToString() == reader["MenuTag"].ToString())
                        {
                            item.Visible = false;
                            item.Enabled = false;
                            break;
                        }
                    }
                }

                // نوار ابزار
                for (int i = 0; i < JSBRhMkgTZ.Items.Count; i++)
                {
                    ToolStripButton button = (ToolStripButton)JSBRhMkgTZ.Items[i];
                    if (button.Tag.ToString() == reader["MenuTag"].ToString())
                    {
                        button.Visible = false;
                        button.Enabled = false;
                        break;
                    }
                }

                // منوی زمینه
                for (int i = 0; i < MqPOVVMv8h.Items.Count; i++)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)MqPOVVMv8h.Items[i];
                    if (item.Tag.ToString() == reader["MenuTag"].ToString())
                    {
                        item.Visible = false;
                        item.Enabled = false;
                        break;
                    }
                }
            }
            reader.Close();

            // پنهان کردن منوهایی که هیچ آيتم فعالی ندارند
            for (int i = 0; i < count; i++)
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)menuStrip1.Items[i];
                bool hasEnabled = false;
                for (int j = 0; j < menu.DropDownItems.Count; j++)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)menu.DropDownItems[j];
                    if (item.Text != "-" && item.Enabled)
                        hasEnabled = true;
                }
                if (!hasEnabled)
                    menu.Visible = false;
            }

            qAgtACPtm6.Visible = qAgtACPtm6.Enabled = NJ6twmdAmn.Enabled;
        }

        /// <summary>
        /// نمایش یادآوری ها و پنهان کردن منوهای نامربوط به نوع نرم افزار
        /// </summary>
        void InitializeMenus(bool showReminders)
        {
            if (showReminders)
                new ReminderListForm(true)
                {
                    MdiParent = this
                }.Show();

            if (ValdaLor.Code.Spec.Software == Constants.Softwares.Apartment || ValdaLor.Code.Spec.Software == Constants.Softwares.Building)
            {
                uLkOnFOmD3.Visible = uLkOnFOmD3.Enabled = false;
                PqYOCLAjRw.Visible = PqYOCLAjRw.Enabled = false;
                I7WODCYZc3.Visible = I7WODCYZc3.Enabled = false;
                cxYO8Ofhyy.Visible = cxYO8Ofhyy.Enabled = false;
            }
        }

        #region " Event Handlers "

        /// <summary>
        /// بسته شدن فرم اصلی
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ValdaLor.Code.Utils.AutoExit)
                // در زمان خروج خودکار نیازی به پرسش از کاربر نیست
                return;

            if (Sys.ExitForm)
                // چنانچه در فرم خروج قبول کند
                return;

            if (!Sys.CanExitFromApp())
                if (MessageBoxFa.Show("آیا مطمئن به خروج می باشید؟",
                 "خروج",
                 MessageBoxFaButtons.YesNo,
                 MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    e.Cancel = true;

            if (!Sys.CanExitWithBackup())
                if (MessageBoxFa.Show("اطلاعات برنامه پشتیبان گیری نشده است، آیا مطمئن به خروج می باشید؟",
                    "خروج",
                    MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    e.Cancel = true;
        }

        /// <summary>
        /// باز و بسته کردن فرم های فعال برنامه
        /// </summary>
        void MdiTabStrip_Tabs_TabAdded(object sender, MdiTabStripTabEventArgs e)
        {
            HEFRimKnGi.ContextMenuStrip = null;
            pOaRIhW17s.Visible = true;
        }
        void MdiTabStrip_Tabs_TabRemoved(object sender, MdiTabStripTabEventArgs e)
        {
            if (pOaRIhW17s.Tabs.Count == 0)
            {
                HEFRimKnGi.ContextMenuStrip = MqPOVVMv8h;
                pOaRIhW17s.Visible = false;
            }
            else
                pOaRIhW17s.Visible = true;
        }

        /// <summary>
        /// راندن وب سایت برنامه
        /// </summary>
        void tsmiWebSite_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@"http://www.product-site.example");
            }
            catch
            {
            }
        }

        /// <summary>
        /// نمایش و پنهان کردن نوار ابزار
        /// </summary>
        void Menu_Open_Click(object sender, EventArgs e)
        {
            if (JSBRhMkgTZ.Visible)
            {
                JSBRhMkgTZ.Visible = false;
                xxwtd3iTXm.Image = Properties.Resources.down_1_16;
            }
            else
            {
                JSBRhMkgTZ.Visible = true;
                xxwtd3iTXm.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// بستن همه فرم های داخلی
        /// </summary>
        void Menu_CloseInternalforms_Click(object sender, EventArgs e)
        {
            for (int i = MdiChildren.Length - 1; i >= 0; i--)
                MdiChildren[i].Close();
        }

        /// <summary>
        /// تغییر دادن اشکال
        /// </summary>
        void MainForm_Layout(object sender, LayoutEventArgs e)
        {
            // محاسبه عرض مجموع کل آيتم ها
            int width = 0;
            foreach (ToolStripItem tsmi in menuStrip1.Items)
                width += tsmi.Width;

            // جا نشدن برخی از آيتم ها
            // تغییر چیدمان
            ToolStripLayoutStyle layoutOld = menuStrip1.LayoutStyle;
            ToolStripLayoutStyle layoutNew = width >= ClientSize.Width ? menuStrip1.LayoutStyle = ToolStripLayoutStyle.Flow : menuStrip1.LayoutStyle = ToolStripLayoutStyle.StackWithOverflow;

            // در زمان تغییر چیدمان
            if (layoutOld != layoutNew)
            {
                menuStrip1.LayoutStyle = layoutNew;

                // جابجا کردن آيتم آخر
                int i = menuStrip1.Items.Count - 1;
                ToolStripItem item = menuStrip1.Items[i];
                menuStrip1.Items.RemoveAt(i);
                menuStrip1.Items.Insert((i - 1), item);
            }

            // برداشتن آيتم های کنار تنظيمات
            menuStrip1.Items.Remove(xxwtd3iTXm);
            menuStrip1.Items.Remove(a1RtW2rNTv);
            menuStrip1.Items.Remove(n0CtKZ2Yia);
            menuStrip1.Items.Remove(qAgtACPtm6);

            // افزودن دوباره به ترتيب چیدمان جاری
            if (menuStrip1.LayoutStyle == ToolStripLayoutStyle.Flow)
            {
                menuStrip1.Items.Add(qAgtACPtm6);
                menuStrip1.Items.Add(n0CtKZ2Yia);
                menuStrip1.Items.Add(a1RtW2rNTv);
                menuStrip1.Items.Add(xxwtd3iTXm);
            }
            else
            {
                menuStrip1.Items.Add(xxwtd3iTXm);
                menuStrip1.Items.Add(a1RtW2rNTv);
                menuStrip1.Items.Add(n0CtKZ2Yia);
                menuStrip1.Items.Add(qAgtACPtm6);
            }
        }

        /// <summary>
        /// بستن فرم فعال با Ctrl+W
        /// </summary>
        void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.W && ActiveMdiChild != null)
                ActiveMdiChild.Close();
        }

        /// <summary>
        /// نمایش و پنهان کردن ساعت
        /// </summary>
        void toolStripButtonTime_Click(object sender, EventArgs e)
        {
            if (QQ1OlY51Ee.Visible)
            {
                QQ1OlY51Ee.Visible = false;
                Hg0OGfHfeY.Image = Properties.Resources.up_1_16;
            }
            else
            {
                QQ1OlY51Ee.Visible = true;
                Hg0OGfHfeY.Image = Properties.Resources.down_1_16;
            }
        }

        /// <summary>
        /// نمایش دادن فرم درباره
        /// </summary>
        void tsmiAbout_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("About")) 
                return;
            
            new AboutForm().ShowDialog();
        }

        /// <summary>
        /// نمایش دادن فرم مشخصات
        /// </summary>
        void tsmiProfile_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Profile")) 
                return;

            new ProfileForm().ShowDialog();
        }

        /// <summary>
        /// نمایش دادن پیشینه بروز رسانی های برنامه
        /// </summary>
        void tsmiHistory_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("History")) 
                return;

            new HistoryForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن نظرات کاربربرنامه
        /// </summary>
        void tsmiComment_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Comment")) 
                return;

            new CommentListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم ایزی سافت
        /// </summary>
        void tsmiValdaLor_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("ValdaLor")) 
                return;

            new ValdaLorForm().ShowDialog();
        }

        /// <summary>
        /// نمایش دادن فرم راهنما    
        /// </summary>
        void tsmiHelp_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Help")) 
                return;

            new PdfForm(@"0001_GetBank\Hepl.Pdf", "راهنمای برنامه")
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم مجوزها    
        /// </summary>
        void tsmiLicense_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("License")) 
                return;

            new PdfForm(@"0002_DataBase_Vadashard\Hepl.Pdf", "مجوزهای برنامه")
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// بررسی بروز رسانی برنامه
        /// </summary>
        void tsmiUpdate_Click(object sender, EventArgs e)
        {
            new UpdateForm(false).ShowDialog();
        }
        
        /// <summary>
        /// نمایش دادن فرم لایسنس
        /// </summary>
        void tsmiUpDatabase_Click(object sender, EventArgs e)
        {
            new LockForm(ActivationType.Extension, ValdaLor.Code.Spec.ProductID, Sys.LockKey).ShowDialog();
        }
        
        /// <summary>
        /// نمایش دادن فرم پشتیبان گيری
        /// </summary>
        void tsmiBackup_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Backup")) 
                return;

            new BackupForm().ShowDialog();
        }
        
        /// <summary>
        /// نمایش دادن فرم بازسازی اطلاعات
        /// </summary>
        void tsmiRestore_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Restore")) 
                return;

            new RestoreForm().ShowDialog();
        }
        
        /// <summary>
        /// نمایش دادن فرم پشتیبان گيری اتوماتيک
        /// </summary>
        void tsmiAutoBackup_Click(object sender, EventArgs e)
        {
            new AutoBackupForm().ShowDialog();
        }
        
        /// <summary>
        /// بهینه سازی سیستم
        /// </summary>
        void tsmiOptimization_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("فقط مدير به این بخش دسترسی دارد", "دسترسی محدود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new DatabaseOptimiseForm().ShowDialog();
        }

        /// <summary>
        /// برگرداندن سيستم به حالت اوليه
        /// </summary>
        void MenuItemFactoryChargered_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("فقط مدير به این بخش دسترسی دارد", "دسترسی محدود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new DatabaseResetForm().ShowDialog();
        }

        /// <summary>
        /// بروز رسانی پشتیبان
        /// </summary>
        void BackupUpdate_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("WebBackup"))
                return;

            new WebBackupForm().ShowDialog();
        }

        /// <summary>
        /// گزارش رويداد برنامه
        /// این گزارش فقط برای ايجاد کننده گان برنامه دردسترس می باشد
        /// </summary>
        void tsmiLogReport_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("این گزارش فقط در دسترس ايجاد کننده گان برنامه می باشد", "تنظيمات برنامه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new LogReportForm()
            {
                MdiParent = this
            }.Show();
        }
        
        /// <summary>
        /// گزارش عملکرد کاربران برنامه
        /// این گزارش فقط برای ايجاد کننده گان برنامه دردسترس می باشد
        /// </summary>
        void tsmiUserLogReport_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("این گزارش فقط در دسترس ايجاد کننده گان برنامه می باشد", "تنظيمات برنامه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new UserLogReportForm()
            {
                MdiParent = this
            }.Show();
        }
        
        /// <summary>
        /// نمایش دادن لیست کمتین ها
        /// </summary>
        void tsmiTagList_Click(object sender, EventArgs e)
        {
            new TellListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم یادآوری
        /// </summary>
        void _MenuReminder_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Reminder")) 
                return;

            new ReminderListForm(false)
            {
                MdiParent = this
            }.Show();
        }
        
        /// <summary>
        /// نمایش دادن فرم گروهی پيامک
        /// </summary>
        void SmsGroup_Click(object sender, EventArgs e)
        {
            new SMSGroupSendForm().ShowDialog();
        }

        /// <summary>
        /// بازنشانگری سيستم
        /// </summary>
        void Menu_Restart_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.RestartApp();
        }

        /// <summary>
        /// نمایش سایت خريد بسته
        /// </summary>
        void tsmiOrder_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@"http://www.product-site.example");
            }
            catch
            {
            }
        }

        /// <summary>
        /// نمایش دادن فرم زمان
        /// </summary>
        void tsmiZaman_Click(object sender, EventArgs e)
        {
            new ZamanForm().ShowDialog();
        }

        /// <summary>
        /// نمایش دادن فرم بازی
        /// </summary>
        void tsmiGame_Click(object sender, EventArgs e)
        {
            new GameForm().ShowDialog();
        }

        /// <summary>
        /// نمایش دادن فرم قیمت کارتخوان
        /// </summary>
        void tsmiPosPrice_Click(object sender, EventArgs e)
        {
            new PosPriceForm().ShowDialog();
        }

        /// <summary>
        /// خروج از برنامه
        /// </summary>
        void _MenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// نمایش فرم کاربران
        /// </summary>
        void MenuUser_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("User")) 
                return;

            new UserListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// تغيير رمز
        /// </summary>
        void MenuUserChangerChange_Click(object sender, EventArgs e)
        {
            new UserPassForm(User.CurrentUser.ID).ShowDialog();
        }
        
        /// <summary>
        /// نمایش افراد
        /// </summary>
        void MenuPerson_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Person")) 
                return;
            
            new PersonListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش گروه افراد
        /// </summary>
        void tsmiPersonGroup_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("PersonGroup")) 
                return;

            new PersonGroupListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم واحد
        /// </summary>
        void tsmiHome_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Home")) 
                return;

            new HomeListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم بانک
        /// </summary>
        void MenuBanks_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Bank")) 
                return;
            
            new BankListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم انواع پرداخت هزينه
        /// </summary>
        void MenuExpenses_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("CostType")) 
                return;
            
            new CostTypeChargeListForm()
            {
                MdiParent = this
            }.Show();
        }
        
        /// <summary>
        /// نمایش دادن فرم انواع دريافت هزينه
        /// </summary>
        void MenuIncomes_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("IncomeType")) 
                return;

            new IncomeTypeChargeListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم صندوقها
        /// </summary>
        void MenuCash_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Pos")) 
                return;

            new PosListForm()
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// نمایش دادن فرم شارژ
        /// </summary>
        void tmiFormCharger_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("Charge")) 
                return;

            new ChargeListForm()
            {
                MdiParent = this
            }.Show();
        }
        
        /// <summary>
        /// نمایش دادن فرم ليست چاپ فیش ها
        /// </summary>
        void MenuDocumentForCharger_Click(object sender, EventArgs e)
        {
            if (!CheckPermission("ChargePrint")) 
                return;

            new ChargePrintListForm()
            {
                MdiParent = this
            }.Show();
        }
        #endregion
    }
}
