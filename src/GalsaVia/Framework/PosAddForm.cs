using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    // A card reader: its model (Pos.PosDeviceList), how the program reaches it (Pos.MethodList;
    // network at PosIP "host:port" or serial at PosCom) and the bank account its sales go to.
    public partial class PosAddForm : LocalForm
    {
        // Pos.ConType: 1 and 3 reach the device at its IP address, 2 and 4 at its COM port.
        public static readonly string[] Connections = { "شبکه (TCP/IP)", "سریال (COM)", "شبکه - سرویس", "سریال - سرویس" };

        public static string ConnectionName(int conType)
        {
            return conType >= 1 && conType <= Connections.Length ? Connections[conType - 1] : "";
        }

        private readonly int _ID;
        private List<Bank> banks;

        public PosAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            cmbDevice.Items.AddRange(Pos.PosDeviceList);
            cmbMethod.Items.AddRange(Pos.MethodList);
            cmbConType.Items.AddRange(Connections);
            banks = Bank.GetList();
            FormHelper.FillComboBox(banks, ref cmbBank);
            cmbMethod.SelectedIndex = 0;
            cmbConType.SelectedIndex = 0;
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;
        }

        private void PosAddForm_Load(object sender, EventArgs e)
        {
            if (_ID == 0)
                return;
            Pos pos = Pos.Get(_ID);
            txtName.Text = pos.Name;
            cmbDevice.SelectedIndex = Array.FindIndex(Pos.PosDeviceList, d => d.ID == pos.DeviceID);
            cmbMethod.SelectedIndex = pos.MethodID - 1;
            txtPSP.Text = pos.PSPID.ToString();
            cmbConType.SelectedIndex = pos.ConType - 1;
            txtIP.Text = pos.IP;
            txtCom.Text = pos.Com;
            txtTerminal.Text = pos.Terminal;
            cmbBank.SelectedIndex = banks.FindIndex(b => b.ID == pos.BankID);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;

            Pos pos = new Pos(_ID, txtName.Text)
            {
                DeviceID = Pos.PosDeviceList[cmbDevice.SelectedIndex].ID,
                MethodID = cmbMethod.SelectedIndex + 1,
                PSPID = (int)txtPSP.GetValue(),
                ConType = cmbConType.SelectedIndex + 1,
                IP = txtIP.Text,
                Com = txtCom.Text,
                Terminal = txtTerminal.Text,
                BankID = cmbBank.SelectedIndex < 0 ? 0 : banks[cmbBank.SelectedIndex].ID,
                Status = true
            };
            if (_ID == 0)
            {
                pos.Default = Pos.GetDefault() == null ? -1 : 0;
                Pos.Insert(pos);
            }
            else
                Pos.Update(pos);
            Pos.CurrentPos = null;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            bool lan = cmbConType.SelectedIndex == 0 || cmbConType.SelectedIndex == 2;
            switch (e.Control.Name)
            {
                case "txtName":
                    e.PerformDefault = false;
                    if (txtName.Text.Trim() == "")
                        e.ErrorString = "ثبت این قسمت اجباری است.";
                    else if (Pos.CheckDuplicate(_ID, txtName.Text))
                        e.ErrorString = "دستگاهی با این نام ثبت شده است";
                    e.ValidateOK = e.ErrorString == "";
                    break;
                case "cmbDevice":
                    e.PerformDefault = false;
                    if (cmbDevice.SelectedIndex == -1)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtIP":
                    e.PerformDefault = false;
                    if (lan && txtIP.Text.Trim() == "")
                    {
                        e.ErrorString = "آدرس دستگاه را وارد کنید (مانند 192.168.1.10:1024)";
                        e.ValidateOK = false;
                    }
                    break;
                case "txtCom":
                    e.PerformDefault = false;
                    if (!lan && txtCom.Text.Trim() == "")
                    {
                        e.ErrorString = "پورت سریال دستگاه را وارد کنید (مانند COM1)";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
    }
}
