/*
 * Runs a Windows Forms wizard that activates the software, either through a desk web service or
 * with an activation code the user types in. The constructor fills the HTML pages and titles. Load
 * picks the starting path from the ActivationType. Button handlers check input on the UI thread,
 * then start a worker thread that calls server 1 and moves on to server 2 only when the call
 * throws. Each reply goes through ParseResult into a ServiceResult, and success codes reach
 * SaveActivation, which writes the codes to the local database and restarts the application. Page
 * changes push the old index onto pageHistory and call UpdatePageState, which Back relies on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Forms;
using cW7JxhHWntxAGgyYVPh;
using ValdaLor.EasyLock;
using vUSCFEHsm8rjRauN08V;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;
using ValdaLor.Controls;
using PersianFormatting;
using System.Collections.Generic;
using otsthTp1p1UUnKxfFk9;
using zRbi5XQQ4iBi7JjMjua;
using u8PWrgOYbxOGZ26TnWs;
using UJubfhP6RQOiO5EMvol8;

namespace GalsaVia.Activation
{
	/// <summary>
	/// Built with the activation type, the License instance whose action method checks typed codes,
	/// and an OleDb connection that SaveActivation opens and closes for itself.
	/// </summary>
	internal class ActivationForm : LocalForm
	{
		/// <summary>
		/// Holds one service reply as split by ParseResult. Code selects the branch in every
		/// caller, Data carries the payload passed on to SaveActivation or split into a customer
		/// code, and Message is the text shown to the user.
		/// </summary>
		public struct ServiceResult
		{
			public int Code;

			public string Data;

			public string Message;
		}

		/// <summary>
		/// Lets SwitchPage call itself again through Control.Invoke when a worker thread calls it.
		/// </summary>
		private delegate void SwitchPageCallback(EasyWizard wizard, int page, bool raiseEvents);

		/// <summary>
		/// Lets ShowHtml call itself again through Control.Invoke so the help form is created on
		/// the UI thread.
		/// </summary>
		private delegate void ShowHtmlCallback(string html);

		/// <summary>
		/// Read in ActivationForm_Load to choose between the Activation and Extension paths.
		/// </summary>
		private ActivationType activationType;

		/// <summary>
		/// Only its action method is called, from ActivateWithCodeButton_Click, to check a typed
		/// activation code against a customer code.
		/// </summary>
		private License lockManager;

		/// <summary>
		/// Opened and closed only inside SaveActivation, so it must be closed whenever
		/// SaveActivation starts.
		/// </summary>
		private OleDbConnection connection;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.OpenFileDialog openFileDialog;

		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		private ValdaLor.Controls.EasyWizardPage activationCodePage;

		private ValdaLor.Controls.EasyWizardPage activatePage;

		private ValdaLor.Controls.EasyWizardPage customerTypePage;

		private System.Windows.Forms.Button existingCustomerButton;

		private System.Windows.Forms.Button newCustomerButton;

		private ValdaLor.Controls.EasyWizardPage registerPage;

		private System.Windows.Forms.Label mobileLabel;

		private System.Windows.Forms.TextBox mobileTextBox;

		private System.Windows.Forms.Label emailLabel;

		private System.Windows.Forms.TextBox emailTextBox;

		private System.Windows.Forms.Label nameLabel;

		private System.Windows.Forms.TextBox nameTextBox;

		private System.Windows.Forms.Button registerButton;

		private System.Windows.Forms.Button offlineActivationButton;

		private System.Windows.Forms.Button onlineActivationButton;

		private System.Windows.Forms.Label activationCodeLabel;

		private System.Windows.Forms.TextBox activationCodeTextBox;

		private System.Windows.Forms.Button activateWithCodeButton;

		private ValdaLor.Controls.EasyWizardPage existingCustomerPage;

		private ValdaLor.Controls.EasyWizardPage loginPage;

		private System.Windows.Forms.Label passwordLabel;

		private System.Windows.Forms.TextBox passwordTextBox;

		private System.Windows.Forms.Label loginCustomerCodeLabel;

		private System.Windows.Forms.Button loginButton;

		private System.Windows.Forms.Button enterCodeButton;

		private System.Windows.Forms.Button customerLoginButton;

		private ValdaLor.Controls.EasyWizard wizard;

		private System.Windows.Forms.Panel infoPanel;

		private System.Windows.Forms.Label systemIdLabel;

		private System.Windows.Forms.TextBox systemIdTextBox;

		private System.Windows.Forms.Label customerCodeLabel;

		private System.Windows.Forms.TextBox customerCodeTextBox;

		private ValdaLor.Controls.EasyWizardPage welcomePage;

		private System.Windows.Forms.WebBrowser welcomeBrowser;

		private System.Windows.Forms.Label codeCustomerCodeLabel;

		private System.Windows.Forms.LinkLabel agentLink;

		private System.Windows.Forms.LinkLabel activationInfoLink;

		private System.Windows.Forms.LinkLabel activationCodeHelpLink;

		private System.Windows.Forms.LinkLabel activateHelpLink;

		private System.Windows.Forms.LinkLabel registerHelpLink;

		private System.Windows.Forms.LinkLabel existingCustomerHelpLink;

		private System.Windows.Forms.LinkLabel loginHelpLink;

		private ValdaLor.Controls.NumericTextBox loginCustomerCodeTextBox;

		private System.Windows.Forms.Label agentCodeLabel;

		private System.Windows.Forms.TextBox agentCodeTextBox;

		private System.Windows.Forms.Label statusLabel;

		private ValdaLor.Controls.NumericTextBox codeCustomerCodeTextBox;

		private System.Windows.Forms.Label registerDescriptionLabel;

		private System.Windows.Forms.Label activationCodeDescriptionLabel;

		private System.Windows.Forms.Label loginDescriptionLabel;

		private System.Windows.Forms.LinkLabel forgotPasswordLink;

		private ValdaLor.Controls.EasyWizardPage infoPage;

		private System.Windows.Forms.WebBrowser infoBrowser;

		private System.Windows.Forms.Panel logoPanel;

		private System.Windows.Forms.LinkLabel logoTitleLink;

		private System.Windows.Forms.LinkLabel logoSubtitleLink;

		private System.Windows.Forms.LinkLabel enterCodeLink;

		private System.Windows.Forms.Label activateDescriptionLabel;

		private System.Windows.Forms.LinkLabel permanentLink;

		private System.Windows.Forms.LinkLabel activationCodePermanentLink;

		private System.Windows.Forms.LinkLabel registerOnSiteLink;

		private System.Windows.Forms.LinkLabel loginSiteLink;

		private System.Windows.Forms.Label customerTypeSeparator;

		private System.Windows.Forms.Label registerSeparator;

		private System.Windows.Forms.Label activateSeparator;

		private System.Windows.Forms.Label existingCustomerSeparator;

		private System.Windows.Forms.Label loginSeparator;

		private System.Windows.Forms.Label activationCodeSeparator;

		private System.Windows.Forms.Label registerNoteLabel;

		private System.Windows.Forms.Label footerLabel;

		private System.Windows.Forms.LinkLabel footerLink1;

		private System.Windows.Forms.LinkLabel footerLink2;

		/// <summary>
		/// Splits a reply of the form code#data#message. For example, "101#1234567_x#done" gives
		/// Code 101, Data "1234567_x" and Message "done". A null response throws from Split before
		/// any check runs, and callers catch that in their worker's fallback.
		/// </summary>
		public static ServiceResult ParseResult(string response)
		{
			ServiceResult result = default(ServiceResult);
			string[] array = response.Split('#');
			// Any other number of parts, such as "a#b" or the empty string that callers keep when
			// neither server branch ran, sets Code to -1 and leaves Data and Message null.
			if (array.Length != 3)
			{
				result.Code = -1;
			}
			else
			{
				// A non-numeric first part makes int.Parse throw. The catch then sets Code to -1
				// and sets both strings to empty.
				try
				{
					result.Code = int.Parse(array[0]);
					result.Data = array[1];
					result.Message = array[2];
				}
				catch
				{
					result.Code = -1;
					result.Data = "";
					result.Message = "";
				}
			}
			// Shows the error here for codes 0 and -1. Every caller then returns false for these
			// codes without a second message.
			switch (result.Code)
			{
			case 0:
				MessageBoxFa.Show(Resources.VkJPlW61SNh373prPRE, Resources.VkJPlpgfWlJEWn1mt0e, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				break;
			case -1:
				MessageBoxFa.Show(Resources.VkJPligsQktOeZIsZtKU, Resources.VkJPlYDSRTnJUPZoM43, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				break;
			}
			return result;
		}

		/// <summary>
		/// A Font built from a name that is not found falls back to another family, so comparing
		/// Font.Name with the requested name shows whether the family exists.
		/// </summary>
		private bool IsFontInstalled(string fontName)
		{
			using (Font font = new Font(fontName, 12f, FontStyle.Regular, GraphicsUnit.Pixel))
			{
				if (font.Name == fontName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Builds three fonts for the wizard header, the logo subtitle and the large buttons, and
		/// assigns them only after one of the branches has set all three.
		/// </summary>
		private void ApplyFonts()
		{
			Font font;
			Font font2;
			Font font3;
			// Uses the first family of Utils.PfcYekan. If that lookup or a Font constructor
			// throws, the catch falls back to named fonts.
			try
			{
				font = new Font(Utils.PfcYekan.Families[0], 21.75f, FontStyle.Regular);
				font2 = new Font(Utils.PfcYekan.Families[0], 11.25f, FontStyle.Regular);
				font3 = new Font(Utils.PfcYekan.Families[0], 20.25f, FontStyle.Regular);
			}
			catch
			{
				// If the resource font is installed, the same sizes as the first branch are used
				// (21.75, 11.25 and 20.25). If not, smaller sizes are used (20.25, 9 and 18.75).
				if (IsFontInstalled(Resources.VkJPlXGaDwGNmIVXpUR))
				{
					font = new Font(Resources.VkJPl8MXt5GmAyzx8XW, 21.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
					font2 = new Font(Resources.VkJPl2ka4GLwuV2Ky4C, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
					font3 = new Font(Resources.VkJPlfTNdHB6B3VPMrH, 20.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
				}
				else
				{
					font = new Font(Resources.VkJPlZFMPEByg82KsEN, 20.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
					font2 = new Font(Resources.VkJPl21DEwqtRaZKwZz, 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
					font3 = new Font(Resources.VkJPloWho90T0yhfX9X, 18.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
				}
			}
			wizard.HeaderTitleFont = font;
			logoSubtitleLink.Font = font2;
			newCustomerButton.Font = font3;
			existingCustomerButton.Font = font3;
			registerButton.Font = font3;
			onlineActivationButton.Font = font3;
			offlineActivationButton.Font = font3;
			activateWithCodeButton.Font = font3;
			loginButton.Font = font3;
			customerLoginButton.Font = font3;
			enterCodeButton.Font = font3;
		}

		/// <summary>
		/// Page indices follow the order of wizard.Pages: 0 welcome, 1 customer type, 2 register, 3
		/// activate, 4 info, 5 activation code, 6 login, 7 existing customer.
		/// </summary>
		private void UpdatePageState(int page)
		{
			// Next and the footer are hidden first, so only pages 0 and 4 show Next, and only page
			// 0 shows the footer.
			wizard.NextEnabled = false;
			wizard.NextVisible = false;
			footerLink1.Visible = (footerLink2.Visible = (footerLabel.Visible = false));
			switch (page)
			{
			case 0:
				wizard.NextEnabled = true;
				wizard.NextVisible = true;
				statusLabel.Vjkpy1MLqm("");
				footerLink1.Visible = (footerLink2.Visible = (footerLabel.Visible = true));
				break;
			case 1:
				statusLabel.Vjkpy1MLqm(Resources.VkJPlYBCThoiNaduqMy);
				break;
			case 2:
				statusLabel.Vjkpy1MLqm(Resources.VkJPlJITOMCqrHJ9FqA);
				break;
			// Clearing history and hiding Back keeps the user on the activate page.
			// Wizard_AfterSwitchPages still pushes the old index after this call, so the stack
			// holds one entry.
			case 3:
				pageHistory.Clear();
				wizard.BackEnabled = false;
				wizard.BackVisible = false;
				statusLabel.Vjkpy1MLqm(Resources.VkJPlazV8iPxFbYA6rJ0);
				break;
			case 4:
				wizard.NextEnabled = true;
				wizard.NextVisible = true;
				statusLabel.Vjkpy1MLqm(Resources.VkJPllwdc2dJwtQAQuX);
				break;
			case 5:
				statusLabel.Vjkpy1MLqm(Resources.VkJPlthF6K9RwuO0MnK);
				break;
			case 6:
				statusLabel.Vjkpy1MLqm(Resources.VkJPlFREt2y0TThQdWc);
				break;
			case 7:
				statusLabel.Vjkpy1MLqm(Resources.VkJPlaBy3afW3213Ow7);
				break;
			}
		}

		/// <summary>
		/// Stores the customer code and the activation code through three commands run in order. On
		/// success it shows the caller's message and restarts the application.
		/// </summary>
		private void SaveActivation(string customerCodeValue, string activationCodeValue, string message)
		{
			try
			{
				// Open throws if the connection is already open, which lands in the catch below.
				connection.Open();
				OleDbCommand oleDbCommand = new OleDbCommand(Resources.VkJPlUmT3vsVIyERZb4, connection);
				oleDbCommand.Parameters.AddWithValue(Resources.VkJPlCX3UtUGjIoChrf, customerCodeValue);
				oleDbCommand.ExecuteNonQuery();
				OleDbCommand oleDbCommand2 = new OleDbCommand(Resources.VkJPlw31f0DcGJazVrG, connection);
				oleDbCommand2.Parameters.AddWithValue(Resources.VkJPlqrNouCrt4nJ1MCh, activationCodeValue);
				oleDbCommand2.ExecuteNonQuery();
				// OleDb binds ? placeholders by position, so the order of the two AddWithValue
				// calls decides which value fills each column, not the parameter names.
				OleDbCommand oleDbCommand3 = new OleDbCommand("UPDATE EF SET uCode = ?, aCode = ?", connection);
				oleDbCommand3.Parameters.AddWithValue(Resources.VkJPlCX3UtUGjIoChrf, customerCodeValue);
				oleDbCommand3.Parameters.AddWithValue(Resources.VkJPlqrNouCrt4nJ1MCh, activationCodeValue);
				oleDbCommand3.ExecuteNonQuery();
				connection.Close();
				MessageBoxFa.Show(message, Resources.VkJPl4hfJlYOhOzdeRo, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			catch
			{
				// On any failure it shows a message, closes the connection, calls Utils.ExitApp
				// and then rethrows to the caller.
				MessageBoxFa.Show(Resources.VkJPlwz7YJQHbosGxpe, Resources.VkJPlreyvwj5xDg88xI, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				connection.Close();
				Utils.ExitApp();
				throw;
			}
			// Reached only when every command succeeded and the connection was closed.
			Utils.RestartApp();
		}

		/// <summary>
		/// Read once when the form is created. It is shown in systemIdTextBox and sent with every
		/// service call.
		/// </summary>
		private string systemId = License.GetKey();

		/// <summary>
		/// Page indices to return to on Back. Wizard_AfterSwitchPages pushes to it and
		/// Wizard_BackClick pops from it.
		/// </summary>
		private Stack<int> pageHistory = new Stack<int>();

		/// <summary>
		/// The email, mobile and message of the last registration reply with code 2, 3 or 4.
		/// RegisterButton_Click compares against them to show that message again instead of calling
		/// the server.
		/// </summary>
		private string lastEmail = "";

		private string lastMobile = "";

		private string lastRegisterMessage = "";

		/// <summary>
		/// The code, password and message of the last login reply with code 6, used the same way by
		/// LoginButton_Click.
		/// </summary>
		private string lastLoginCode = "";

		private string lastLoginPassword = "";

		private string lastLoginMessage = "";

		private string email = "";

		private string mobile = "";

		/// <summary>
		/// Seven characters when valid. It is set from the local database on Extension, from a
		/// registration or login reply, or from the typed code, and it is sent to the activation,
		/// offline and permanent calls.
		/// </summary>
		private string customerCode = "";

		private string activationCode = "";

		/// <summary>
		/// Empty until the agent dialog returns a value. It is passed to the register, activate and
		/// customer-check calls.
		/// </summary>
		private string agentCode = "";

		/// <summary>
		/// Filled in Load for the Activation type and sent only with registration.
		/// </summary>
		private string machineInfo = "";

		/// <summary>
		/// Put in front of every HTML body shown in the browsers and help forms.
		/// </summary>
		private string htmlHeader = Resources.VkJPlCpc1GoAS6jDE7h;

		/// <summary>
		/// Fields are set before ApplyFonts and before the HTML is built. The welcome page embeds
		/// Spec.SoftwareNameFa between two resource fragments, and every page title ends with it.
		/// </summary>
		public ActivationForm(ActivationType type, License manager, OleDbConnection localConnection)
		{
			InitializeComponent();
			activationType = type;
			lockManager = manager;
			connection = localConnection;
			systemIdTextBox.Text = systemId;
			ApplyFonts();
			string text = Resources.VkJPldsSf90QwFli1EY + Spec.SoftwareNameFa + Resources.VkJPl1DmJFMLaFFwg0z;
			string text2 = htmlHeader + Resources.VkJPlRnmqDJj3NcBawe + text + Resources.VkJPlLrO9iMtuiJsjGO;
			welcomeBrowser.DocumentText = text2;
			text = Resources.VkJPlYBCThoiNaduqMy;
			text2 = htmlHeader + Resources.VkJPlLZbJMFzXrmVe5e + text + Resources.VkJPl8hbuwMMzIpktEV;
			infoBrowser.DocumentText = text2;
			base.Text = Resources.VkJPlcJFRad1eYNusqv + Spec.SoftwareNameFa2;
			welcomePage.Title = Resources.VkJPlFoA9wvZ6CtPjzO + Spec.SoftwareNameFa;
			customerTypePage.Title = Resources.VkJPl0cWvMeNqE75n4k + Spec.SoftwareNameFa;
			registerPage.Title = Resources.VkJPlSt9y7ySB2X2bzh + Spec.SoftwareNameFa;
			activatePage.Title = Resources.VkJPlAFyPbSs9VR45iI + Spec.SoftwareNameFa;
			infoPage.Title = Resources.VkJPlzjQc2z7dk7lSL7 + Spec.SoftwareNameFa;
			activationCodePage.Title = Resources.VkJPlRZDI2F2Vj94YIH + Spec.SoftwareNameFa;
			loginPage.Title = Resources.VkJPldKBBMYuqieqzLG + Spec.SoftwareNameFa;
			existingCustomerPage.Title = Resources.VkJPlNosYcBTLcyk9ZJ + Spec.SoftwareNameFa;
			activationType = type;
		}

		/// <summary>
		/// The Activation type only gathers machine information and stays on the current page. The
		/// Extension type loads the stored customer code and jumps to the activate page. Any other
		/// type does nothing.
		/// </summary>
		private void ActivationForm_Load(object sender, EventArgs e)
		{
			yMoPqwOTSWWQ5s7PjYe.WfsO6YJsml();
			switch (activationType)
			{
			case ActivationType.Activation:
				try
				{
					// If License.GetID throws, a resource text is used in its place, so
					// registration still sends a value.
					machineInfo = License.GetID();
					return;
				}
				catch
				{
					machineInfo = Resources.VkJPlbfl8w35rOXDX37;
					return;
				}
			case ActivationType.Extension:
				break;
			default:
				return;
			}
			// Reads the first row of the local query. A failure restarts the application and
			// closes the form with Cancel.
			try
			{
				Utils.OpenConnectionLocal();
				OleDbDataReader oleDbDataReader = new OleDbCommand(Resources.VkJPlaW05CVdBS1XZ8p, Db.DbSoftLocal).ExecuteReader();
				oleDbDataReader.Read();
				customerCode = oleDbDataReader[Resources.VkJPlVihCoSZUYnJ1WR].ToString().Trim();
				oleDbDataReader.Close();
				Db.DbSoftLocal.Close();
			}
			catch
			{
				Utils.RestartApp();
				base.DialogResult = DialogResult.Cancel;
				base.Close();
			}
			// Customer codes are exactly seven characters, matching the MaxLength of 7 on the code
			// boxes. Any other length restarts the application and cancels the form.
			if (customerCode.Length != 7)
			{
				Utils.RestartApp();
				base.DialogResult = DialogResult.Cancel;
				base.Close();
				return;
			}
			customerCodeTextBox.Vjkpy1MLqm(customerCode);
			customerCodeLabel.nYCpRBYtTS(true);
			onlineActivationButton.nYCpRBYtTS(false);
			activateDescriptionLabel.nYCpRBYtTS(true);
			// Raises events, so Wizard_AfterSwitchPages runs UpdatePageState(3), which clears
			// history and hides Back.
			wizard.SwitchPage(3, true);
		}

		private void Wizard_BeforeSwitchPages(object sender, EasyWizard.BeforeSwitchPagesEventArgs e)
		{
			int oldIndex = e.OldIndex;
		}

		/// <summary>
		/// UpdatePageState runs before the push, so when page 3 clears the stack, the old index is
		/// pushed afterwards.
		/// </summary>
		private void Wizard_AfterSwitchPages(object sender, EasyWizard.AfterSwitchPagesEventArgs e)
		{
			UpdatePageState(e.NewIndex);
			pageHistory.Push(e.OldIndex);
		}

		private void LogoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(Resources.VkJPlMt4yLSyFSovGSS);
			}
			catch
			{
			}
		}

		private void SystemIdTextBox_Click(object sender, EventArgs e)
		{
			systemIdTextBox.SelectAll();
		}

		private void CustomerCodeTextBox_Click(object sender, EventArgs e)
		{
			customerCodeTextBox.SelectAll();
		}

		private void AgentCodeTextBox_Click(object sender, EventArgs e)
		{
			agentCodeTextBox.SelectAll();
		}

		/// <summary>
		/// Passes false for raiseEvents, so the pop is not followed by a push from
		/// AfterSwitchPages, and then calls UpdatePageState itself. Pop on an empty stack throws
		/// InvalidOperationException, which is swallowed, so Back does nothing.
		/// </summary>
		private void Wizard_BackClick(object sender, EventArgs e)
		{
			try
			{
				int num = pageHistory.Pop();
				wizard.SwitchPage(num, false);
				UpdatePageState(num);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only an OK result changes agentCode. An empty code restores the default link text and
		/// clears the info panel field, and any other code is shown there.
		/// </summary>
		private void AgentLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ActivationAgentForm activationAgentForm = new ActivationAgentForm();
			activationAgentForm.AgentCode = agentCode;
			if (activationAgentForm.ShowDialog() == DialogResult.OK)
			{
				agentCode = activationAgentForm.AgentCode;
				if (agentCode == "")
				{
					agentLink.Text = Resources.VkJPlFga1wQwunFCrkx;
					agentCodeLabel.Visible = false;
					agentCodeTextBox.Text = "";
				}
				else
				{
					agentLink.Text = Resources.VkJPl9p9XmHsLXYDPCN;
					agentCodeLabel.Visible = true;
					agentCodeTextBox.Text = agentCode;
				}
			}
		}

		/// <summary>
		/// Makes the customer code box on the activation code page editable and empty, then opens
		/// the info page (index 4).
		/// </summary>
		private void ActivationInfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			codeCustomerCodeTextBox.ReadOnly = false;
			codeCustomerCodeTextBox.BackColor = SystemColors.Window;
			codeCustomerCodeTextBox.Text = "";
			wizard.SwitchPage(4, true);
		}

		private void NewCustomerButton_Click(object sender, EventArgs e)
		{
			wizard.SwitchPage(2, true);
		}

		private void ExistingCustomerButton_Click(object sender, EventArgs e)
		{
			wizard.SwitchPage(7, true);
		}

		/// <summary>
		/// Returns true only when id equals one of fourteen resource strings. Only RegisterWorker
		/// uses it, to pick its error text.
		/// </summary>
		private bool IsKnownSystemId(string id)
		{
			if (id == Resources.VkJPlLCMmMi6NwlheC5 || id == Resources.VkJPlbD5GdTwR2ptO8U || id == Resources.VkJPl6C23eRIZbKEmfD || id == Resources.VkJPlSpe7UOYNE4FVGS || id == Resources.VkJPlqjmkG86oYn00pV || id == Resources.VkJPlUfNWieddtIgYkJ || id == Resources.VkJPldLg2ig6bijN0NW || id == Resources.VkJPlYDSRTnJUPZoM43 || id == Resources.VkJPlAFyPbSs9VR45iI || id == Resources.VkJPlOstolObWPLNHdi || id == Resources.VkJPl8wYVKKkMjHc77B || id == Resources.VkJPlMXJyfAdRgmAQSs || id == Resources.VkJPlSPzT8qNuJkVnwN || id == Resources.VkJPlpgfWlJEWn1mt0e)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true to accept the address. It rejects it outright when the pattern fails, and
		/// asks Yes/No when the address starts with a resource prefix or its domain is not in the
		/// list. Any answer other than Yes rejects it.
		/// </summary>
		private bool ValidateEmail(string address)
		{
			string title = Resources.VkJPldrcc4Zp5P5zIAy;
			string text = Resources.VkJPl2JIqKiUwVLB61p;
			if (!Regex.IsMatch(address, Resources.VkJPlVwjq3FEPmjV1Oz))
			{
				MessageBoxFa.Show(Resources.VkJPlGgvMAeKHapqlHM, Resources.VkJPlpgfWlJEWn1mt0e, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (address.StartsWith(Resources.VkJPlMZDPAj7X2Y9gF8))
			{
				MBFDialogResult dialogResult = MessageBoxFa.Show(title, Resources.VkJPloPBKhWM11PO4E5, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Warning);
				if (dialogResult != MBFDialogResult.Yes)
				{
					return false;
				}
			}
			// Thirteen accepted domains, checked by exact, case-sensitive match. The caller has
			// already lowercased the address.
			string[] array = new string[13]
			{
				Resources.VkJPlWDNWSO9Y8yeTTp,
				Resources.VkJPlTq72iFO6jw6ziy,
				Resources.VkJPlXKGDVZGfXS2sKq,
				Resources.VkJPlgKYc8ujzf0CDio,
				Resources.VkJPlmR6ib6KgTSxiFA,
				Resources.VkJPlTq72iFO6jw6ziy,
				Resources.VkJPl6QJJo7e8SRl1c3,
				Resources.VkJPlYDSRTnJUPZoM43,
				Resources.VkJPlauNsL6ME4CK14r,
				Resources.VkJPlKdGsHtPlwNHCh0,
				Resources.VkJPleRIe6MQ9tG2Lux,
				Resources.VkJPlZuTEke5aANVrfW,
				Resources.VkJPlKqE3S65HXI13LJ
			};
			// Takes the text after the last separator. If the separator is absent, LastIndexOf
			// returns -1 and Substring(0) keeps the whole address.
			string text2 = address.Substring(address.LastIndexOf(Resources.VkJPlqj5K5aA5Hh0sr3) + 1);
			bool flag = false;
			string[] array2 = array;
			foreach (string text3 in array2)
			{
				if (text2 == text3)
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				MBFDialogResult dialogResult2 = MessageBoxFa.Show(text, Resources.VkJPlrIXQfAA8Sktj26, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Warning);
				if (dialogResult2 != MBFDialogResult.Yes)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Picks one of two messages depending on whether Utils.IsConnectedtoInternet reports a
		/// connection.
		/// </summary>
		private void ShowConnectionError()
		{
			MessageBoxFa.Show(Utils.IsConnectedtoInternet() ? Resources.VkJPlEDk3wpzNUYOLWj : Resources.VkJPlFgeTL8H96BzuPd, Resources.VkJPlm9ggzEZlIka5we, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
		}

		/// <summary>
		/// Runs on a worker thread. Server 1 and server 2 use different web service classes with
		/// their own key strings. Returns true only for code 101, and exceptions pass to
		/// RegisterWorker.
		/// </summary>
		private bool RegisterCustomer(int server)
		{
			string value = "";
			if (server == 1)
			{
				value = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskRegisterPassOS(Resources.VkJPlmsITjvC36OSG9i, systemId, nameTextBox.Text, email, mobile, agentCode, machineInfo);
			}
			else if (server == 2)
			{
				value = new EasyWS.ir.valdalors_desk.DeskWebService().DeskRegisterPassOS(Resources.VkJPlOT0iOTCFwL68q7, systemId, nameTextBox.Text, email, mobile, agentCode, machineInfo);
			}
			ServiceResult result = ParseResult(value);
			switch (result.Code)
			{
			case -1:
			case 0:
				return false;
			// Codes 2 to 4 are remembered with the inputs that produced them, so repeating the
			// same email and mobile shows this message without a new request.
			case 2:
			case 3:
			case 4:
			{
				lastEmail = email;
				lastMobile = mobile;
				lastRegisterMessage = result.Message;
				MessageBoxFa.Show(result.Message, Resources.VkJPlfegTsqK4IZ9IMM, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			case 101:
			{
				// Data must hold at least one underscore. Part 0 becomes the customer code, and
				// part 1 is shown in the HTML message.
				string[] array = result.Data.Split('_');
				customerCode = array[0];
				customerCodeTextBox.Vjkpy1MLqm(customerCode);
				customerCodeLabel.nYCpRBYtTS(true);
				// Saves the trimmed name locally. A failure is ignored, and the connection is
				// closed either way.
				try
				{
					Utils.OpenConnectionLocal();
					OleDbCommand oleDbCommand = new OleDbCommand(Resources.VkJPlznqk4bjzN6wJ3t, Db.DbSoftLocal);
					oleDbCommand.Parameters.AddWithValue(Resources.VkJPlNySG6uEDDlsZFX, nameTextBox.Text.Trim());
					oleDbCommand.Parameters.AddWithValue(Resources.VkJPlpa7eLX837fX2jL, "");
					oleDbCommand.ExecuteNonQuery();
				}
				catch
				{
				}
				Db.DbSoftLocal.Close();
				string text = Resources.VkJPlKx3Ky9qX28N24j + array[0] + Resources.VkJPldA3YsAVXIalVRg + array[1] + Resources.VkJPlF8lJgMSPn3WGnI;
				string html = htmlHeader + Resources.VkJPlE4foZK4aH2V68z + text + Resources.VkJPlD5xleteTBuqJL3;
				ShowHtml(html);
				// Goes through SwitchPage and ShowHtml so the controls are touched on the UI
				// thread. ShowHtml blocks until the help form closes, so the page switch happens
				// afterwards.
				SwitchPage(wizard, 3, true);
				return true;
			}
			default:
				MessageBoxFa.Show(result.Message, Resources.VkJPlSiKrJChcUD4XLb, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
		}

		/// <summary>
		/// Checks the input on the UI thread, then sends it through RegisterWorker. At least one of
		/// mobile or email is required, and the name is always required.
		/// </summary>
		private void RegisterButton_Click(object sender, EventArgs e)
		{
			nameTextBox.Text = nameTextBox.Text.Trim();
			emailTextBox.Text = emailTextBox.Text.Trim();
			mobileTextBox.Text = mobileTextBox.Text.Trim();
			// The lowercased email is both validated and sent, while the text box keeps the user's
			// casing.
			email = emailTextBox.Text.Trim().ToLower();
			string title = Resources.VkJPlOE4Z2nGK9Gvk4I;
			string text = Resources.VkJPlq09wWAmrIijFC8;
			// Reset so that an empty mobile box sends an empty mobile even after an earlier
			// attempt.
			mobile = "";
			if (nameTextBox.Text == "")
			{
				MessageBoxFa.Show(title, Resources.VkJPlnwxb3c1nO7OqLT, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (mobileTextBox.Text == "" && emailTextBox.Text == "")
			{
				MessageBoxFa.Show(Resources.VkJPl4375RcFXql9FzC, Resources.VkJPlTmIwUg4eEuM26w, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (mobileTextBox.Text != "")
			{
				// Converts the digits so the three patterns can match input typed with Persian
				// digits.
				string text2 = PersianFormatter.ToEnglishDigits(mobileTextBox.Text);
				if (!Regex.IsMatch(text2, Resources.VkJPlRPdGBU43ax4QY7) && !Regex.IsMatch(text2, Resources.VkJPlXtkJVhxhc3xGFS) && !Regex.IsMatch(text2, Resources.VkJPlqaKyfIAR76s9Hw))
				{
					MessageBoxFa.Show(text, Resources.VkJPlPrdOEvDqIyoITT, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
				// When the number begins with a resource prefix, its first character is removed
				// and another resource prefix is added in front.
				if (text2.StartsWith(Resources.VkJPldlp5M0QPtw7YEr))
				{
					text2 = Resources.VkJPl0HI5YTn94sGrn6M + text2.Substring(1);
				}
				mobile = text2;
			}
			if (emailTextBox.Text != "" && !ValidateEmail(email))
			{
				return;
			}
			// The button stays disabled until RegisterWorker's finally block, or the duplicate
			// branch below, enables it again.
			registerButton.BZcpLJqqa5(false);
			// Both last values start empty, while at least one input is non-empty here, so the
			// first attempt always reaches the server.
			if (lastMobile == mobile && lastEmail == email)
			{
				MessageBoxFa.Show(lastRegisterMessage, Resources.VkJPl57dEjkdzvMOpyj, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				registerButton.BZcpLJqqa5(true);
				return;
			}
			Thread thread = new Thread(RegisterWorker);
			thread.Start();
		}

		/// <summary>
		/// Runs on a worker thread and returns true only for codes 102 to 104, after SaveActivation
		/// has stored Data as the activation code.
		/// </summary>
		private bool ActivateOnline(int server)
		{
			string value = "";
			if (server == 1)
			{
				value = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskActive(Resources.VkJPlec3UrOINWH1lEY, systemId, customerCode, Spec.ProductID, agentCode);
			}
			else if (server == 2)
			{
				value = new EasyWS.ir.valdalors_desk.DeskWebService().DeskActive(Resources.VkJPl3P8g7L3r4rOMSD, systemId, customerCode, Spec.ProductID, agentCode);
			}
			ServiceResult result = ParseResult(value);
			switch (result.Code)
			{
			case -1:
			case 0:
				return false;
			// Code 5 passes false to onlineActivationButton.nYCpRBYtTS and true to
			// activateDescriptionLabel.nYCpRBYtTS, the same calls Load makes on the Extension
			// path.
			case 5:
				MessageBoxFa.Show(result.Message, Resources.VkJPlJ3eiSX8inPaFB7, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				onlineActivationButton.nYCpRBYtTS(false);
				activateDescriptionLabel.nYCpRBYtTS(true);
				return false;
			case 102:
			case 103:
			case 104:
				SaveActivation(customerCode, result.Data, result.Message);
				break;
			default:
				MessageBoxFa.Show(result.Message, Resources.VkJPl5UTevOlcRNQKiE, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			return true;
		}

		/// <summary>
		/// ActivateWorker enables the button again only when activation did not succeed.
		/// </summary>
		private void OnlineActivationButton_Click(object sender, EventArgs e)
		{
			onlineActivationButton.BZcpLJqqa5(false);
			Thread thread = new Thread(ActivateWorker);
			thread.Start();
		}

		/// <summary>
		/// Joins systemId, customerCode and Spec.PayID with resource separators, encrypts the
		/// result with a resource key, and opens the prefixed string through the shell. Failures
		/// are ignored, and the page still moves to the code page with the customer code filled in
		/// and read-only.
		/// </summary>
		private void OfflineActivationButton_Click(object sender, EventArgs e)
		{
			try
			{
				string text = License.Encrypt(systemId + Resources.VkJPlUb0oNJtVkkFJcP + customerCode + Resources.VkJPlHM3zduBKiqlrsP + Spec.PayID, Resources.VkJPldKBBMYuqieqzLG);
				Process.Start(Resources.VkJPleNodbS5G2wUsJox + text);
			}
			catch
			{
			}
			codeCustomerCodeTextBox.ReadOnly = true;
			codeCustomerCodeTextBox.BackColor = SystemColors.Info;
			codeCustomerCodeTextBox.Text = customerCode;
			wizard.SwitchPage(5, true);
		}

		/// <summary>
		/// Removes a resource substring and surrounding spaces from the typed code, checks the
		/// customer code is exactly seven characters, then lets License.action decide. Only the
		/// Activated result saves.
		/// </summary>
		private void ActivateWithCodeButton_Click(object sender, EventArgs e)
		{
			activationCodeTextBox.Text = activationCodeTextBox.Text.Replace(Resources.VkJPlWPTOT1UxwYzmAQ, "").Trim();
			codeCustomerCodeTextBox.Text = codeCustomerCodeTextBox.Text.Trim();
			if (codeCustomerCodeTextBox.Text == "")
			{
				MessageBoxFa.Show(Resources.VkJPltm3GkqDMLiOkkb, Resources.VkJPlPXqgSlaYxMDkFU, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (codeCustomerCodeTextBox.Text.Length != 7)
			{
				MessageBoxFa.Show(Resources.VkJPlU5qjFNiHmjEXdd, Resources.VkJPlc8VhVeBOh4CMK4, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (activationCodeTextBox.Text == "")
			{
				MessageBoxFa.Show(Resources.VkJPlgAgdcAgmY7Q6H6r, Resources.VkJPluxvJZ2htBnwmR8, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			string title = Resources.VkJPlPBun9SOuXSdhLK9;
			string title2 = Resources.VkJPlf9KbqVM2XChEjw;
			string title3 = Resources.VkJPldKBBMYuqieqzLG;
			string title4 = Resources.VkJPlaNE5baXpF9E8dI;
			switch (lockManager.action(activationCodeTextBox.Text, codeCustomerCodeTextBox.Text))
			{
			case License.AL.NullKey:
			case License.AL.WrongKey:
			case License.AL.WrongSplitKey:
				MessageBoxFa.Show(title, Resources.VkJPlQFU2Vrq5ltyp0E, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				break;
			case License.AL.Used:
				MessageBoxFa.Show(title2, Resources.VkJPlcFLr9J4VNtCPse, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				break;
			case License.AL.Extended:
				MessageBoxFa.Show(title4, Resources.VkJPllPBcSBmUeVB2V1, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				break;
			// The typed values become the form's state before SaveActivation, which restarts the
			// application on success.
			case License.AL.Activated:
				customerCode = codeCustomerCodeTextBox.Text;
				activationCode = activationCodeTextBox.Text;
				SaveActivation(customerCode, activationCode, Resources.VkJPlZG3HZS6VYhP4I4);
				break;
			default:
				MessageBoxFa.Show(title3, Resources.VkJPlbT5Qy8hAyt60eK, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				break;
			}
		}

		/// <summary>
		/// Opens the activation code page with an empty, editable customer code, for users who have
		/// no code loaded yet.
		/// </summary>
		private void EnterCodeButton_Click(object sender, EventArgs e)
		{
			codeCustomerCodeTextBox.ReadOnly = false;
			codeCustomerCodeTextBox.BackColor = SystemColors.Window;
			codeCustomerCodeTextBox.Text = "";
			wizard.SwitchPage(5, true);
		}

		private void CustomerLoginButton_Click(object sender, EventArgs e)
		{
			wizard.SwitchPage(6, true);
		}

		/// <summary>
		/// Runs on a worker thread with the login inputs. It returns true only for code 105, after
		/// saving. Code 106 stores the customer code and moves to the activate page but returns
		/// false, so the login button is enabled again.
		/// </summary>
		private bool CheckCustomer(int server)
		{
			string value = "";
			if (server == 1)
			{
				value = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerCheck(Resources.VkJPlMQscK5ONZtAaev, systemId, loginCustomerCodeTextBox.Text, passwordTextBox.Text, Spec.ProductID, agentCode);
			}
			else if (server == 2)
			{
				value = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerCheck(Resources.VkJPloNTzwuxSxMFUKK, systemId, loginCustomerCodeTextBox.Text, passwordTextBox.Text, Spec.ProductID, agentCode);
			}
			ServiceResult result = ParseResult(value);
			switch (result.Code)
			{
			case -1:
			case 0:
				return false;
			// Remembers this attempt, so LoginButton_Click can repeat the message for the same
			// code and password without calling the server.
			case 6:
				lastLoginCode = loginCustomerCodeTextBox.Text;
				lastLoginPassword = passwordTextBox.Text;
				lastLoginMessage = result.Message;
				MessageBoxFa.Show(result.Message, Resources.VkJPloKp9LW57YIkBZv, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			case 105:
				SaveActivation(loginCustomerCodeTextBox.Text, result.Data, result.Message);
				break;
			case 106:
				customerCode = loginCustomerCodeTextBox.Text;
				customerCodeTextBox.Vjkpy1MLqm(customerCode);
				customerCodeLabel.nYCpRBYtTS(true);
				SwitchPage(wizard, 3, true);
				return false;
			default:
				MessageBoxFa.Show(result.Message, Resources.VkJPlC7PDb4Vx4Pe1f1, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Requires a seven-character customer code and a non-empty password. The initial empty
		/// last code can never match a seven-character code, so the first attempt always reaches
		/// the server.
		/// </summary>
		private void LoginButton_Click(object sender, EventArgs e)
		{
			loginCustomerCodeTextBox.Text = loginCustomerCodeTextBox.Text.Trim();
			passwordTextBox.Text = passwordTextBox.Text.Trim();
			string title = Resources.VkJPlbjjbQAWGWErWny;
			string title2 = Resources.VkJPloIN4eMEMpbkt1C;
			string title3 = Resources.VkJPlNHeTb9bHE7Abk1;
			if (loginCustomerCodeTextBox.Text == "")
			{
				MessageBoxFa.Show(title, Resources.VkJPlaNE5baXpF9E8dI, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (loginCustomerCodeTextBox.Text.Length != 7)
			{
				MessageBoxFa.Show(title2, Resources.VkJPlPgj4pBjcmokb3I, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (passwordTextBox.Text == "")
			{
				MessageBoxFa.Show(title3, Resources.VkJPlAUAAGB0Y9E9Vr3, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			loginButton.BZcpLJqqa5(false);
			if (lastLoginCode == loginCustomerCodeTextBox.Text && lastLoginPassword == passwordTextBox.Text)
			{
				MessageBoxFa.Show(lastLoginMessage, Resources.VkJPllmkWoh8rJpoKqP, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				loginButton.BZcpLJqqa5(true);
				return;
			}
			Thread thread = new Thread(CheckCustomerWorker);
			thread.Start();
		}

		/// <summary>
		/// Each help link wraps a resource body between its own resource prefix and suffix after
		/// htmlHeader, and shows it in a modal ActivationHelpForm.
		/// </summary>
		private void RegisterHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = Resources.VkJPl2HIOIWw9zbb2cA;
			ActivationHelpForm activationHelpForm = new ActivationHelpForm(htmlHeader + Resources.VkJPlCKwHplndkR6KvG + text + Resources.VkJPlE0aJKQgJKIhWG9);
			activationHelpForm.ShowDialog();
		}

		private void ActivateHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = Resources.VkJPlcu3JMl0NTM828b;
			ActivationHelpForm activationHelpForm = new ActivationHelpForm(htmlHeader + Resources.VkJPlckuHeEYf6ehD5Y3 + text + Resources.VkJPl08EnnBKrF2AbmK);
			activationHelpForm.ShowDialog();
		}

		private void ActivationCodeHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = Resources.VkJPlHfQwIS86E54wJI;
			ActivationHelpForm activationHelpForm = new ActivationHelpForm(htmlHeader + Resources.VkJPl1fn8zKdwVuvAxq + text + Resources.VkJPlEvhyptsbDOkBs8);
			activationHelpForm.ShowDialog();
		}

		private void LoginHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = Resources.VkJPlOxa8Q0gwvbvI25;
			ActivationHelpForm activationHelpForm = new ActivationHelpForm(htmlHeader + Resources.VkJPl9CdxHMCgcdK9Rv + text + Resources.VkJPlN8QuHCUnm0V9xS);
			activationHelpForm.ShowDialog();
		}

		private void ForgotPasswordLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(Resources.VkJPltErfCx7ncApjRl);
			}
			catch
			{
			}
		}

		private void ExistingCustomerHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = Resources.VkJPl9Kfb3mLI0cmCo2;
			ActivationHelpForm activationHelpForm = new ActivationHelpForm(htmlHeader + Resources.VkJPloFww5i8njLumWx + text + Resources.VkJPlU0OimvwTnQN55N);
			activationHelpForm.ShowDialog();
		}

		/// <summary>
		/// Safe to call from worker threads: off the UI thread it calls itself again through
		/// Invoke, which blocks until the dialog closes.
		/// </summary>
		private void ShowHtml(string html)
		{
			if (InvokeRequired)
			{
				ShowHtmlCallback method = ShowHtml;
				Invoke(method, new object[1]
				{
					html
				});
			}
			else
			{
				new ActivationHelpForm(html).ShowDialog();
			}
		}

		/// <summary>
		/// Calls target.SwitchPage on the UI thread, marshalling through Invoke when the caller is
		/// a worker thread.
		/// </summary>
		private void SwitchPage(EasyWizard target, int page, bool raiseEvents)
		{
			if (InvokeRequired)
			{
				SwitchPageCallback method = SwitchPage;
				Invoke(method, new object[3]
				{
					target,
					page,
					raiseEvents
				});
			}
			else
			{
				target.SwitchPage(page, raiseEvents);
			}
		}

		/// <summary>
		/// Unlike EnterCodeButton_Click, this fills in the known customer code and locks the box.
		/// </summary>
		private void EnterCodeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			codeCustomerCodeTextBox.ReadOnly = true;
			codeCustomerCodeTextBox.BackColor = SystemColors.Info;
			codeCustomerCodeTextBox.Text = customerCode;
			wizard.SwitchPage(5, true);
		}

		/// <summary>
		/// Runs on a worker thread with the current customerCode. Only code 105 saves the returned
		/// Data and returns true, while codes 106 and 6 show the server message with their own
		/// titles.
		/// </summary>
		private bool MakePermanent(int server)
		{
			string value = "";
			if (server == 1)
			{
				value = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerPermanent(Resources.VkJPlbm2ODp4pDsaOcl, systemId, customerCode, Spec.ProductID);
			}
			else if (server == 2)
			{
				value = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerPermanent(Resources.VkJPl2ulQhFbnojk5jR, systemId, customerCode, Spec.ProductID);
			}
			ServiceResult result = ParseResult(value);
			switch (result.Code)
			{
			case -1:
			case 0:
				return false;
			case 106:
				MessageBoxFa.Show(result.Message, Resources.VkJPlLsdzxcuPOEkBD2, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			case 6:
				MessageBoxFa.Show(result.Message, Resources.VkJPlp0XaUVIhhnL0Fg, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			case 105:
				SaveActivation(customerCode, result.Data, result.Message);
				break;
			default:
				MessageBoxFa.Show(result.Message, Resources.VkJPlUXKHvpk9P4V5RI, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Both permanent links share this handler. Each is disabled here and enabled again in
		/// MakePermanentWorker's finally block.
		/// </summary>
		private void PermanentLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			permanentLink.BZcpLJqqa5(false);
			activationCodePermanentLink.BZcpLJqqa5(false);
			Thread thread = new Thread(MakePermanentWorker);
			thread.Start();
		}

		/// <summary>
		/// Fills the resource format with the system id, name, email and mobile. Each value is
		/// percent-encoded by Uri.EscapeDataString first, so spaces and symbols survive in the
		/// opened address.
		/// </summary>
		private void RegisterOnSiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string text = string.Format(Resources.VkJPltNdPmWty2kvddKe, Uri.EscapeDataString(systemIdTextBox.Text), Uri.EscapeDataString(nameTextBox.Text), Uri.EscapeDataString(emailTextBox.Text), Uri.EscapeDataString(mobileTextBox.Text));
			try
			{
				Process.Start(text);
			}
			catch
			{
			}
		}

		private void LoginSiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(Resources.VkJPliGgAXflNynQSBy);
			}
			catch
			{
			}
		}

		private void FooterLink1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(Resources.VkJPlCrg2sZPMBolhLm);
			}
			catch
			{
			}
		}

		private void FooterLink2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(Resources.VkJPltyKhlxpRWTJsKU);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Disposes the designer container only when called with disposing true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control. The order given to wizard.Pages.AddRange sets the
		/// page indices used by UpdatePageState and every SwitchPage call.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
			openFileDialog = new System.Windows.Forms.OpenFileDialog();
			saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			logoPanel = new System.Windows.Forms.Panel();
			logoTitleLink = new System.Windows.Forms.LinkLabel();
			logoSubtitleLink = new System.Windows.Forms.LinkLabel();
			statusLabel = new System.Windows.Forms.Label();
			infoPanel = new System.Windows.Forms.Panel();
			agentCodeLabel = new System.Windows.Forms.Label();
			agentCodeTextBox = new System.Windows.Forms.TextBox();
			customerCodeLabel = new System.Windows.Forms.Label();
			customerCodeTextBox = new System.Windows.Forms.TextBox();
			systemIdLabel = new System.Windows.Forms.Label();
			systemIdTextBox = new System.Windows.Forms.TextBox();
			wizard = new ValdaLor.Controls.EasyWizard();
			loginPage = new ValdaLor.Controls.EasyWizardPage();
			loginSeparator = new System.Windows.Forms.Label();
			loginSiteLink = new System.Windows.Forms.LinkLabel();
			loginButton = new System.Windows.Forms.Button();
			forgotPasswordLink = new System.Windows.Forms.LinkLabel();
			loginDescriptionLabel = new System.Windows.Forms.Label();
			loginCustomerCodeTextBox = new ValdaLor.Controls.NumericTextBox();
			loginHelpLink = new System.Windows.Forms.LinkLabel();
			passwordLabel = new System.Windows.Forms.Label();
			passwordTextBox = new System.Windows.Forms.TextBox();
			loginCustomerCodeLabel = new System.Windows.Forms.Label();
			activationCodePage = new ValdaLor.Controls.EasyWizardPage();
			activationCodeSeparator = new System.Windows.Forms.Label();
			activationCodePermanentLink = new System.Windows.Forms.LinkLabel();
			activateWithCodeButton = new System.Windows.Forms.Button();
			activationCodeDescriptionLabel = new System.Windows.Forms.Label();
			codeCustomerCodeTextBox = new ValdaLor.Controls.NumericTextBox();
			activationCodeHelpLink = new System.Windows.Forms.LinkLabel();
			activationCodeLabel = new System.Windows.Forms.Label();
			activationCodeTextBox = new System.Windows.Forms.TextBox();
			codeCustomerCodeLabel = new System.Windows.Forms.Label();
			infoPage = new ValdaLor.Controls.EasyWizardPage();
			infoBrowser = new System.Windows.Forms.WebBrowser();
			activatePage = new ValdaLor.Controls.EasyWizardPage();
			activateSeparator = new System.Windows.Forms.Label();
			permanentLink = new System.Windows.Forms.LinkLabel();
			enterCodeLink = new System.Windows.Forms.LinkLabel();
			activateHelpLink = new System.Windows.Forms.LinkLabel();
			offlineActivationButton = new System.Windows.Forms.Button();
			onlineActivationButton = new System.Windows.Forms.Button();
			activateDescriptionLabel = new System.Windows.Forms.Label();
			registerPage = new ValdaLor.Controls.EasyWizardPage();
			registerNoteLabel = new System.Windows.Forms.Label();
			registerSeparator = new System.Windows.Forms.Label();
			registerOnSiteLink = new System.Windows.Forms.LinkLabel();
			registerButton = new System.Windows.Forms.Button();
			registerDescriptionLabel = new System.Windows.Forms.Label();
			registerHelpLink = new System.Windows.Forms.LinkLabel();
			mobileLabel = new System.Windows.Forms.Label();
			mobileTextBox = new System.Windows.Forms.TextBox();
			emailLabel = new System.Windows.Forms.Label();
			emailTextBox = new System.Windows.Forms.TextBox();
			nameLabel = new System.Windows.Forms.Label();
			nameTextBox = new System.Windows.Forms.TextBox();
			customerTypePage = new ValdaLor.Controls.EasyWizardPage();
			customerTypeSeparator = new System.Windows.Forms.Label();
			activationInfoLink = new System.Windows.Forms.LinkLabel();
			agentLink = new System.Windows.Forms.LinkLabel();
			existingCustomerButton = new System.Windows.Forms.Button();
			newCustomerButton = new System.Windows.Forms.Button();
			welcomePage = new ValdaLor.Controls.EasyWizardPage();
			welcomeBrowser = new System.Windows.Forms.WebBrowser();
			existingCustomerPage = new ValdaLor.Controls.EasyWizardPage();
			existingCustomerSeparator = new System.Windows.Forms.Label();
			existingCustomerHelpLink = new System.Windows.Forms.LinkLabel();
			enterCodeButton = new System.Windows.Forms.Button();
			customerLoginButton = new System.Windows.Forms.Button();
			footerLabel = new System.Windows.Forms.Label();
			footerLink1 = new System.Windows.Forms.LinkLabel();
			footerLink2 = new System.Windows.Forms.LinkLabel();
			logoPanel.SuspendLayout();
			infoPanel.SuspendLayout();
			wizard.SuspendLayout();
			loginPage.SuspendLayout();
			activationCodePage.SuspendLayout();
			infoPage.SuspendLayout();
			activatePage.SuspendLayout();
			registerPage.SuspendLayout();
			customerTypePage.SuspendLayout();
			welcomePage.SuspendLayout();
			existingCustomerPage.SuspendLayout();
			SuspendLayout();
			openFileDialog.FileName = Resources.VkJPltJ53Y31protRJec0;
			openFileDialog.Filter = Resources.VkJPlpXfid2XWeTclqP;
			saveFileDialog.FileName = Resources.VkJPlnF0tjHcePUbJvf0;
			saveFileDialog.Filter = Resources.VkJPlC3lSSd8yfo3PgU0;
			logoPanel.BackColor = System.Drawing.Color.White;
			logoPanel.Controls.Add(logoTitleLink);
			logoPanel.Controls.Add(logoSubtitleLink);
			logoPanel.Location = new System.Drawing.Point(540, 4);
			logoPanel.Name = Resources.VkJPlrlgE9mqCk8jRrW;
			logoPanel.Size = new System.Drawing.Size(200, 54);
			logoPanel.TabIndex = 5;
			logoTitleLink.Font = new System.Drawing.Font(Resources.VkJPly3V5Ep83rVDc8W, 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			logoTitleLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			logoTitleLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 100);
			logoTitleLink.Location = new System.Drawing.Point(0, 1);
			logoTitleLink.Name = Resources.VkJPltc2KNfeaOytqLl;
			logoTitleLink.Size = new System.Drawing.Size(200, 29);
			logoTitleLink.TabIndex = 1;
			logoTitleLink.TabStop = true;
			logoTitleLink.Text = Resources.VkJPlWLbFM4FFyYMjgE;
			logoTitleLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			logoTitleLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LogoLink_LinkClicked);
			logoSubtitleLink.Font = new System.Drawing.Font(Resources.VkJPliHHHZRLVriu04a, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			logoSubtitleLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			logoSubtitleLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 100);
			logoSubtitleLink.Location = new System.Drawing.Point(0, 24);
			logoSubtitleLink.Name = Resources.VkJPlLjhR3xk8wb8d63;
			logoSubtitleLink.Size = new System.Drawing.Size(200, 30);
			logoSubtitleLink.TabIndex = 0;
			logoSubtitleLink.TabStop = true;
			logoSubtitleLink.Text = Resources.VkJPlE4Kd6YVW5qCC5K;
			logoSubtitleLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			logoSubtitleLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LogoLink_LinkClicked);
			statusLabel.Font = new System.Drawing.Font(Resources.VkJPlXCJqYMP5G6Wzhz, 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			statusLabel.Location = new System.Drawing.Point(10, 388);
			statusLabel.Name = Resources.VkJPlT7xm89ei8JVoce;
			statusLabel.Size = new System.Drawing.Size(225, 23);
			statusLabel.TabIndex = 3;
			statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			infoPanel.BackColor = System.Drawing.Color.Orange;
			infoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			infoPanel.Controls.Add(agentCodeLabel);
			infoPanel.Controls.Add(agentCodeTextBox);
			infoPanel.Controls.Add(customerCodeLabel);
			infoPanel.Controls.Add(customerCodeTextBox);
			infoPanel.Controls.Add(systemIdLabel);
			infoPanel.Controls.Add(systemIdTextBox);
			infoPanel.Location = new System.Drawing.Point(-1, 63);
			infoPanel.Name = Resources.VkJPlOOBCm1rHwo72hH;
			infoPanel.Size = new System.Drawing.Size(802, 26);
			infoPanel.TabIndex = 2;
			agentCodeLabel.AutoSize = true;
			agentCodeLabel.Location = new System.Drawing.Point(86, 5);
			agentCodeLabel.Name = Resources.VkJPlpEOaW1M4yesRrN;
			agentCodeLabel.Size = new System.Drawing.Size(56, 13);
			agentCodeLabel.TabIndex = 50;
			agentCodeLabel.Text = Resources.VkJPlnhRuAlOOGFMSaV;
			agentCodeLabel.Visible = false;
			agentCodeTextBox.BackColor = System.Drawing.Color.Orange;
			agentCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			agentCodeTextBox.Font = new System.Drawing.Font(Resources.VkJPlN50x8ZDMma7KR3k, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			agentCodeTextBox.Location = new System.Drawing.Point(3, 2);
			agentCodeTextBox.Name = Resources.VkJPlojboENT30sXMIUJ;
			agentCodeTextBox.ReadOnly = true;
			agentCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			agentCodeTextBox.Size = new System.Drawing.Size(77, 19);
			agentCodeTextBox.TabIndex = 49;
			agentCodeTextBox.TabStop = false;
			agentCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			agentCodeTextBox.Click += new System.EventHandler(AgentCodeTextBox_Click);
			customerCodeLabel.AutoSize = true;
			customerCodeLabel.Location = new System.Drawing.Point(327, 5);
			customerCodeLabel.Name = Resources.VkJPlH8Uyeh8Lp3UJle;
			customerCodeLabel.Size = new System.Drawing.Size(62, 13);
			customerCodeLabel.TabIndex = 48;
			customerCodeLabel.Text = Resources.VkJPlTxasgIYDl1uihS;
			customerCodeLabel.Visible = false;
			customerCodeTextBox.BackColor = System.Drawing.Color.Orange;
			customerCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			customerCodeTextBox.Font = new System.Drawing.Font(Resources.VkJPlPn2QJxkhtm7ECm5, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			customerCodeTextBox.Location = new System.Drawing.Point(244, 2);
			customerCodeTextBox.Name = Resources.VkJPloSNEMVzjjaknKKt;
			customerCodeTextBox.ReadOnly = true;
			customerCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			customerCodeTextBox.Size = new System.Drawing.Size(77, 19);
			customerCodeTextBox.TabIndex = 47;
			customerCodeTextBox.TabStop = false;
			customerCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			customerCodeTextBox.Click += new System.EventHandler(CustomerCodeTextBox_Click);
			systemIdLabel.AutoSize = true;
			systemIdLabel.Location = new System.Drawing.Point(733, 5);
			systemIdLabel.Name = Resources.VkJPlRG8Xj04si6ScvG;
			systemIdLabel.Size = new System.Drawing.Size(64, 13);
			systemIdLabel.TabIndex = 46;
			systemIdLabel.Text = Resources.VkJPlcKm4pUndClcfpM;
			systemIdTextBox.BackColor = System.Drawing.Color.Orange;
			systemIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			systemIdTextBox.Font = new System.Drawing.Font(Resources.VkJPlxekY3IEucY94IKd, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			systemIdTextBox.Location = new System.Drawing.Point(405, 2);
			systemIdTextBox.Name = Resources.VkJPlPQ3PCSvtg7aFRaP;
			systemIdTextBox.ReadOnly = true;
			systemIdTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			systemIdTextBox.Size = new System.Drawing.Size(322, 19);
			systemIdTextBox.TabIndex = 45;
			systemIdTextBox.TabStop = false;
			systemIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			systemIdTextBox.Click += new System.EventHandler(SystemIdTextBox_Click);
			wizard.AutoScroll = true;
			wizard.BackVisible = true;
			wizard.CancelVisible = true;
			wizard.Controls.Add(activationCodePage);
			wizard.Controls.Add(infoPage);
			wizard.Controls.Add(activatePage);
			wizard.Controls.Add(registerPage);
			wizard.Controls.Add(customerTypePage);
			wizard.Controls.Add(welcomePage);
			wizard.Controls.Add(existingCustomerPage);
			wizard.Controls.Add(loginPage);
			wizard.Font = new System.Drawing.Font(Resources.VkJPltdXn8WpcfSMAMyE, 9f);
			wizard.HeaderFont = new System.Drawing.Font(Resources.VkJPlSL2YJ9rrfcKeiP, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			wizard.HeaderImage = GalsaVia.Properties.Resources.ValdaLor_64;
			wizard.HeaderTitleFont = new System.Drawing.Font(Resources.VkJPlLttJxc8TdpJZDLw, 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			wizard.Location = new System.Drawing.Point(0, 0);
			wizard.Name = Resources.VkJPldjQF7JMi3rzIKNe;
			wizard.NextVisible = true;
			wizard.Pages.AddRange(new ValdaLor.Controls.EasyWizardPage[8]
			{
				welcomePage,
				customerTypePage,
				registerPage,
				activatePage,
				infoPage,
				activationCodePage,
				loginPage,
				existingCustomerPage
			});
			wizard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			wizard.Size = new System.Drawing.Size(800, 421);
			wizard.TabIndex = 0;
			wizard.WelcomeTitleFont = new System.Drawing.Font(Resources.VkJPlRnXriuBL0xsZ20C, 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			wizard.BeforeSwitchPages += new ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventHandler(Wizard_BeforeSwitchPages);
			wizard.AfterSwitchPages += new ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventHandler(Wizard_AfterSwitchPages);
			wizard.BackClick += new System.EventHandler(Wizard_BackClick);
			loginPage.BackColor = System.Drawing.SystemColors.Control;
			loginPage.Controls.Add(loginSeparator);
			loginPage.Controls.Add(loginSiteLink);
			loginPage.Controls.Add(loginButton);
			loginPage.Controls.Add(forgotPasswordLink);
			loginPage.Controls.Add(loginDescriptionLabel);
			loginPage.Controls.Add(loginCustomerCodeTextBox);
			loginPage.Controls.Add(loginHelpLink);
			loginPage.Controls.Add(passwordLabel);
			loginPage.Controls.Add(passwordTextBox);
			loginPage.Controls.Add(loginCustomerCodeLabel);
			loginPage.DescriptionForeColor = System.Drawing.Color.Black;
			loginPage.Location = new System.Drawing.Point(0, 0);
			loginPage.Name = Resources.VkJPlIowz7xhT8NRCtj;
			loginPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			loginPage.Size = new System.Drawing.Size(430, 208);
			loginPage.TabIndex = 15;
			loginPage.Title = Resources.VkJPlqkPSD4WZSEXfRe;
			loginPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			loginSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			loginSeparator.Location = new System.Drawing.Point(-1, 325);
			loginSeparator.Name = Resources.VkJPlf9Nq4GM5j4FpwuV;
			loginSeparator.Size = new System.Drawing.Size(802, 1);
			loginSeparator.TabIndex = 47;
			loginSiteLink.AutoSize = true;
			loginSiteLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			loginSiteLink.Location = new System.Drawing.Point(277, 341);
			loginSiteLink.Name = Resources.VkJPluOaBELYgKX6Nb1;
			loginSiteLink.Size = new System.Drawing.Size(112, 14);
			loginSiteLink.TabIndex = 46;
			loginSiteLink.TabStop = true;
			loginSiteLink.Text = Resources.VkJPlstrv4r8mKxW6VA;
			loginSiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LoginSiteLink_LinkClicked);
			loginButton.Cursor = System.Windows.Forms.Cursors.Hand;
			loginButton.Font = new System.Drawing.Font(Resources.VkJPlfpjYdu6J2eag7l, 20.25f);
			loginButton.Location = new System.Drawing.Point(50, 130);
			loginButton.Name = Resources.VkJPlMuD9FUsQQ0c2TD;
			loginButton.Size = new System.Drawing.Size(300, 150);
			loginButton.TabIndex = 8;
			loginButton.Text = Resources.VkJPlXImnXbyyN1KbXM;
			loginButton.UseVisualStyleBackColor = true;
			loginButton.Click += new System.EventHandler(LoginButton_Click);
			forgotPasswordLink.AutoSize = true;
			forgotPasswordLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			forgotPasswordLink.Location = new System.Drawing.Point(15, 341);
			forgotPasswordLink.Name = Resources.VkJPlmYLLbXZy7FnJHM;
			forgotPasswordLink.Size = new System.Drawing.Size(107, 14);
			forgotPasswordLink.TabIndex = 45;
			forgotPasswordLink.TabStop = true;
			forgotPasswordLink.Text = Resources.VkJPlcL9TbpPM85yfd8;
			forgotPasswordLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ForgotPasswordLink_LinkClicked);
			loginDescriptionLabel.Font = new System.Drawing.Font(Resources.VkJPlroRPp3AzstElmVl, 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			loginDescriptionLabel.Location = new System.Drawing.Point(400, 191);
			loginDescriptionLabel.Name = Resources.VkJPlhCCJhqbMDO5BrZu;
			loginDescriptionLabel.Padding = new System.Windows.Forms.Padding(5);
			loginDescriptionLabel.Size = new System.Drawing.Size(390, 135);
			loginDescriptionLabel.TabIndex = 44;
			loginDescriptionLabel.Text = componentResourceManager.GetString(Resources.VkJPl5ok9H4EsPjNE7X);
			loginCustomerCodeTextBox.AcceptNegative = false;
			loginCustomerCodeTextBox.Font = new System.Drawing.Font(Resources.VkJPlVFMzNetPU1RTmq, 11.25f);
			loginCustomerCodeTextBox.Format = Resources.VkJPlQtAY7eNhJ2H2Xy;
			loginCustomerCodeTextBox.HasDecimal = false;
			loginCustomerCodeTextBox.Location = new System.Drawing.Point(460, 105);
			loginCustomerCodeTextBox.MaxLength = 7;
			loginCustomerCodeTextBox.Name = Resources.VkJPlD7K85DgWLzKsZX;
			loginCustomerCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			loginCustomerCodeTextBox.Size = new System.Drawing.Size(250, 26);
			loginCustomerCodeTextBox.TabIndex = 4;
			loginHelpLink.AutoSize = true;
			loginHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			loginHelpLink.Location = new System.Drawing.Point(751, 341);
			loginHelpLink.Name = Resources.VkJPlHa9bUwS02cobB5;
			loginHelpLink.Size = new System.Drawing.Size(37, 14);
			loginHelpLink.TabIndex = 10;
			loginHelpLink.TabStop = true;
			loginHelpLink.Text = Resources.VkJPlNVy2vVp1u3BFgz;
			loginHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LoginHelpLink_LinkClicked);
			passwordLabel.AutoSize = true;
			passwordLabel.Location = new System.Drawing.Point(716, 143);
			passwordLabel.Name = Resources.VkJPlI2sqnffMaeIlrc;
			passwordLabel.Size = new System.Drawing.Size(59, 14);
			passwordLabel.TabIndex = 43;
			passwordLabel.Text = Resources.VkJPljfwqCK6lVmg0UA;
			passwordTextBox.Font = new System.Drawing.Font(Resources.VkJPlcNTKFNw3pewdfv, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			passwordTextBox.Location = new System.Drawing.Point(460, 137);
			passwordTextBox.MaxLength = 30;
			passwordTextBox.Name = Resources.VkJPlWr9PxiSDLCswXf;
			passwordTextBox.PasswordChar = '*';
			passwordTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			passwordTextBox.Size = new System.Drawing.Size(250, 26);
			passwordTextBox.TabIndex = 6;
			loginCustomerCodeLabel.AutoSize = true;
			loginCustomerCodeLabel.Location = new System.Drawing.Point(716, 111);
			loginCustomerCodeLabel.Name = Resources.VkJPl3F1hAprtVoCC4b;
			loginCustomerCodeLabel.Size = new System.Drawing.Size(66, 14);
			loginCustomerCodeLabel.TabIndex = 42;
			loginCustomerCodeLabel.Text = Resources.VkJPlFyround6P1ZlK5O;
			activationCodePage.BackColor = System.Drawing.SystemColors.Control;
			activationCodePage.Controls.Add(activationCodeSeparator);
			activationCodePage.Controls.Add(activationCodePermanentLink);
			activationCodePage.Controls.Add(activateWithCodeButton);
			activationCodePage.Controls.Add(activationCodeDescriptionLabel);
			activationCodePage.Controls.Add(codeCustomerCodeTextBox);
			activationCodePage.Controls.Add(activationCodeHelpLink);
			activationCodePage.Controls.Add(activationCodeLabel);
			activationCodePage.Controls.Add(activationCodeTextBox);
			activationCodePage.Controls.Add(codeCustomerCodeLabel);
			activationCodePage.DescriptionForeColor = System.Drawing.Color.Black;
			activationCodePage.Font = new System.Drawing.Font(Resources.VkJPlKgjau3gyWofk5L, 9f);
			activationCodePage.Location = new System.Drawing.Point(0, 0);
			activationCodePage.Name = Resources.VkJPlLFDROoPBtnb8be;
			activationCodePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			activationCodePage.Size = new System.Drawing.Size(800, 373);
			activationCodePage.TabIndex = 14;
			activationCodePage.Title = Resources.VkJPlCT1cSe7jAZRpF3E;
			activationCodePage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			activationCodeSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			activationCodeSeparator.Location = new System.Drawing.Point(-1, 325);
			activationCodeSeparator.Name = Resources.VkJPlBL1DabaQgCjYMV;
			activationCodeSeparator.Size = new System.Drawing.Size(802, 1);
			activationCodeSeparator.TabIndex = 39;
			activationCodePermanentLink.AutoSize = true;
			activationCodePermanentLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			activationCodePermanentLink.Location = new System.Drawing.Point(12, 341);
			activationCodePermanentLink.Name = Resources.VkJPl1e3xUWC2e9uLyL;
			activationCodePermanentLink.Size = new System.Drawing.Size(148, 14);
			activationCodePermanentLink.TabIndex = 38;
			activationCodePermanentLink.TabStop = true;
			activationCodePermanentLink.Text = Resources.VkJPlqGjfYmz9DOTeq7;
			activationCodePermanentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(PermanentLink_LinkClicked);
			activateWithCodeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			activateWithCodeButton.Font = new System.Drawing.Font(Resources.VkJPlPNytHFK3kTK1SP4, 20.25f);
			activateWithCodeButton.Location = new System.Drawing.Point(50, 130);
			activateWithCodeButton.Name = Resources.VkJPlmGNYqqQT9IkfuMv;
			activateWithCodeButton.Size = new System.Drawing.Size(300, 150);
			activateWithCodeButton.TabIndex = 8;
			activateWithCodeButton.Text = Resources.VkJPlXPEoaC3gZKhEBn;
			activateWithCodeButton.UseVisualStyleBackColor = true;
			activateWithCodeButton.Click += new System.EventHandler(ActivateWithCodeButton_Click);
			activationCodeDescriptionLabel.Font = new System.Drawing.Font(Resources.VkJPl93P5SKlvPPPMRu, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			activationCodeDescriptionLabel.Location = new System.Drawing.Point(400, 226);
			activationCodeDescriptionLabel.Name = Resources.VkJPlO7FrpR8a9GBJ2z;
			activationCodeDescriptionLabel.Padding = new System.Windows.Forms.Padding(5);
			activationCodeDescriptionLabel.Size = new System.Drawing.Size(390, 100);
			activationCodeDescriptionLabel.TabIndex = 37;
			activationCodeDescriptionLabel.Text = componentResourceManager.GetString(Resources.VkJPlLf7g2dQcfHLTtq);
			codeCustomerCodeTextBox.AcceptNegative = false;
			codeCustomerCodeTextBox.Font = new System.Drawing.Font(Resources.VkJPlgrxQf7cRJVRNfb, 11.25f);
			codeCustomerCodeTextBox.Format = Resources.VkJPluy7svHps9zWbOW;
			codeCustomerCodeTextBox.HasDecimal = false;
			codeCustomerCodeTextBox.Location = new System.Drawing.Point(460, 105);
			codeCustomerCodeTextBox.MaxLength = 7;
			codeCustomerCodeTextBox.Name = Resources.VkJPltQbQTdkZssQ9Y3;
			codeCustomerCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			codeCustomerCodeTextBox.Size = new System.Drawing.Size(250, 26);
			codeCustomerCodeTextBox.TabIndex = 4;
			activationCodeHelpLink.AutoSize = true;
			activationCodeHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			activationCodeHelpLink.Location = new System.Drawing.Point(751, 341);
			activationCodeHelpLink.Name = Resources.VkJPlql58e13Y8LBllj;
			activationCodeHelpLink.Size = new System.Drawing.Size(37, 14);
			activationCodeHelpLink.TabIndex = 10;
			activationCodeHelpLink.TabStop = true;
			activationCodeHelpLink.Text = Resources.VkJPlghYfqanCFNrcP0;
			activationCodeHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ActivationCodeHelpLink_LinkClicked);
			activationCodeLabel.AutoSize = true;
			activationCodeLabel.Location = new System.Drawing.Point(716, 143);
			activationCodeLabel.Name = Resources.VkJPlILMPWcbstO9oPk;
			activationCodeLabel.Size = new System.Drawing.Size(77, 14);
			activationCodeLabel.TabIndex = 36;
			activationCodeLabel.Text = Resources.VkJPlxW3bQ3GfSFPVdJ;
			activationCodeTextBox.Font = new System.Drawing.Font(Resources.VkJPltb50bK3Tq2YlJrO, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			activationCodeTextBox.Location = new System.Drawing.Point(400, 137);
			activationCodeTextBox.MaxLength = 100;
			activationCodeTextBox.Multiline = true;
			activationCodeTextBox.Name = Resources.VkJPlqs6P7Gy0DraqBoS;
			activationCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			activationCodeTextBox.Size = new System.Drawing.Size(310, 86);
			activationCodeTextBox.TabIndex = 6;
			codeCustomerCodeLabel.AutoSize = true;
			codeCustomerCodeLabel.Location = new System.Drawing.Point(716, 111);
			codeCustomerCodeLabel.Name = Resources.VkJPl4e12ZWWPtQrEro6;
			codeCustomerCodeLabel.Size = new System.Drawing.Size(66, 14);
			codeCustomerCodeLabel.TabIndex = 34;
			codeCustomerCodeLabel.Text = Resources.VkJPlPDMS0yLPOSSvYN;
			infoPage.Controls.Add(infoBrowser);
			infoPage.DescriptionForeColor = System.Drawing.Color.Black;
			infoPage.Location = new System.Drawing.Point(0, 0);
			infoPage.Name = Resources.VkJPlTUlPgss61XakQ1c;
			infoPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			infoPage.Size = new System.Drawing.Size(800, 373);
			infoPage.TabIndex = 13;
			infoPage.Title = Resources.VkJPlXR2HwofgshRUEs;
			infoPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			infoBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
			infoBrowser.Location = new System.Drawing.Point(0, 89);
			infoBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			infoBrowser.Name = Resources.VkJPlY53Q9G8gFNERCfI;
			infoBrowser.Size = new System.Drawing.Size(800, 284);
			infoBrowser.TabIndex = 5;
			activatePage.BackColor = System.Drawing.SystemColors.Control;
			activatePage.Controls.Add(activateSeparator);
			activatePage.Controls.Add(permanentLink);
			activatePage.Controls.Add(enterCodeLink);
			activatePage.Controls.Add(activateHelpLink);
			activatePage.Controls.Add(offlineActivationButton);
			activatePage.Controls.Add(onlineActivationButton);
			activatePage.Controls.Add(activateDescriptionLabel);
			activatePage.DescriptionForeColor = System.Drawing.Color.Black;
			activatePage.Font = new System.Drawing.Font(Resources.VkJPl2osPhlIGKcHTwy, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			activatePage.Location = new System.Drawing.Point(0, 0);
			activatePage.Name = Resources.VkJPltyMIXz6RT2hJCeo;
			activatePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			activatePage.Size = new System.Drawing.Size(800, 373);
			activatePage.TabIndex = 12;
			activatePage.Title = Resources.VkJPlXR2HwofgshRUEs;
			activatePage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			activateSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			activateSeparator.Location = new System.Drawing.Point(-1, 325);
			activateSeparator.Name = Resources.VkJPlZwifJgbFfi8Ys9v;
			activateSeparator.Size = new System.Drawing.Size(802, 1);
			activateSeparator.TabIndex = 16;
			permanentLink.AutoSize = true;
			permanentLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			permanentLink.Location = new System.Drawing.Point(241, 341);
			permanentLink.Name = Resources.VkJPlTta52cOncobtEN;
			permanentLink.Size = new System.Drawing.Size(148, 14);
			permanentLink.TabIndex = 15;
			permanentLink.TabStop = true;
			permanentLink.Text = Resources.VkJPlqZ9MmMSgqE4HWN;
			permanentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(PermanentLink_LinkClicked);
			enterCodeLink.AutoSize = true;
			enterCodeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			enterCodeLink.Location = new System.Drawing.Point(12, 341);
			enterCodeLink.Name = Resources.VkJPlvJoyudpQk21Va;
			enterCodeLink.Size = new System.Drawing.Size(124, 14);
			enterCodeLink.TabIndex = 11;
			enterCodeLink.TabStop = true;
			enterCodeLink.Text = Resources.VkJPlAnz8qk1dFsp2D8;
			enterCodeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(EnterCodeLink_LinkClicked);
			activateHelpLink.AutoSize = true;
			activateHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			activateHelpLink.Location = new System.Drawing.Point(751, 341);
			activateHelpLink.Name = Resources.VkJPlnDsBwFsK5FkZs3;
			activateHelpLink.Size = new System.Drawing.Size(37, 14);
			activateHelpLink.TabIndex = 8;
			activateHelpLink.TabStop = true;
			activateHelpLink.Text = Resources.VkJPly13WMAoGlLxVfe;
			activateHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ActivateHelpLink_LinkClicked);
			offlineActivationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			offlineActivationButton.Font = new System.Drawing.Font(Resources.VkJPlgWR0mDce1ZJ2gf, 20.25f);
			offlineActivationButton.Location = new System.Drawing.Point(50, 130);
			offlineActivationButton.Name = Resources.VkJPlgtsLnesV89eDJt;
			offlineActivationButton.Size = new System.Drawing.Size(300, 150);
			offlineActivationButton.TabIndex = 6;
			offlineActivationButton.Text = Resources.VkJPlAgnhaInUtHlC9b;
			offlineActivationButton.UseVisualStyleBackColor = true;
			offlineActivationButton.Click += new System.EventHandler(OfflineActivationButton_Click);
			onlineActivationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			onlineActivationButton.Font = new System.Drawing.Font(Resources.VkJPlWGYV9jEPaaFCQY, 20.25f);
			onlineActivationButton.Location = new System.Drawing.Point(450, 130);
			onlineActivationButton.Name = Resources.VkJPlwFSe1t8ldZY5LI;
			onlineActivationButton.Size = new System.Drawing.Size(300, 150);
			onlineActivationButton.TabIndex = 4;
			onlineActivationButton.Text = Resources.VkJPl89G4vhxH2N4o4R;
			onlineActivationButton.UseVisualStyleBackColor = true;
			onlineActivationButton.Click += new System.EventHandler(OnlineActivationButton_Click);
			activateDescriptionLabel.Font = new System.Drawing.Font(Resources.VkJPleHv0VGiXeH7QJs, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			activateDescriptionLabel.Location = new System.Drawing.Point(400, 88);
			activateDescriptionLabel.Name = Resources.VkJPlvpRlVQwcV2a4vB;
			activateDescriptionLabel.Padding = new System.Windows.Forms.Padding(5);
			activateDescriptionLabel.Size = new System.Drawing.Size(390, 238);
			activateDescriptionLabel.TabIndex = 14;
			activateDescriptionLabel.Text = componentResourceManager.GetString(Resources.VkJPlC7xxZweIN0QYqU);
			activateDescriptionLabel.Visible = false;
			registerPage.BackColor = System.Drawing.SystemColors.Control;
			registerPage.Controls.Add(registerNoteLabel);
			registerPage.Controls.Add(registerSeparator);
			registerPage.Controls.Add(registerOnSiteLink);
			registerPage.Controls.Add(registerButton);
			registerPage.Controls.Add(registerDescriptionLabel);
			registerPage.Controls.Add(registerHelpLink);
			registerPage.Controls.Add(mobileLabel);
			registerPage.Controls.Add(mobileTextBox);
			registerPage.Controls.Add(emailLabel);
			registerPage.Controls.Add(emailTextBox);
			registerPage.Controls.Add(nameLabel);
			registerPage.Controls.Add(nameTextBox);
			registerPage.DescriptionForeColor = System.Drawing.Color.Black;
			registerPage.Font = new System.Drawing.Font(Resources.VkJPlkjFLZyEWtFRFTA, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			registerPage.Location = new System.Drawing.Point(0, 0);
			registerPage.Name = Resources.VkJPln9RRspOLqdId8V;
			registerPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			registerPage.Size = new System.Drawing.Size(800, 373);
			registerPage.TabIndex = 11;
			registerPage.Title = Resources.VkJPlEqo8g3ukBGTePP;
			registerPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			registerNoteLabel.AutoSize = true;
			registerNoteLabel.Font = new System.Drawing.Font(Resources.VkJPlMNLOtvb2sdfshM, 9.75f);
			registerNoteLabel.Location = new System.Drawing.Point(410, 110);
			registerNoteLabel.Name = Resources.VkJPlqb37iL2ZNARks1w;
			registerNoteLabel.Size = new System.Drawing.Size(44, 16);
			registerNoteLabel.TabIndex = 16;
			registerNoteLabel.Text = Resources.VkJPlNConX9QCZLmLLEx;
			registerSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			registerSeparator.Location = new System.Drawing.Point(-1, 325);
			registerSeparator.Name = Resources.VkJPlZnLfYcejAWho9z;
			registerSeparator.Size = new System.Drawing.Size(802, 1);
			registerSeparator.TabIndex = 15;
			registerOnSiteLink.AutoSize = true;
			registerOnSiteLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			registerOnSiteLink.Location = new System.Drawing.Point(15, 341);
			registerOnSiteLink.Name = Resources.VkJPlesP4UJ2dnKqMo;
			registerOnSiteLink.Size = new System.Drawing.Size(128, 14);
			registerOnSiteLink.TabIndex = 14;
			registerOnSiteLink.TabStop = true;
			registerOnSiteLink.Text = Resources.VkJPlG8e3oKq8KArGwW;
			registerOnSiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(RegisterOnSiteLink_LinkClicked);
			registerButton.Cursor = System.Windows.Forms.Cursors.Hand;
			registerButton.Font = new System.Drawing.Font(Resources.VkJPlQuR6FGdBYwXtTA, 20.25f);
			registerButton.Location = new System.Drawing.Point(50, 130);
			registerButton.Name = Resources.VkJPlIu3xUFnUWONxWQ;
			registerButton.Size = new System.Drawing.Size(300, 150);
			registerButton.TabIndex = 10;
			registerButton.Text = Resources.VkJPltygrvOSqlB1OdG;
			registerButton.UseVisualStyleBackColor = true;
			registerButton.Click += new System.EventHandler(RegisterButton_Click);
			registerDescriptionLabel.Font = new System.Drawing.Font(Resources.VkJPlbuqvAckL3WYqT7, 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			registerDescriptionLabel.Location = new System.Drawing.Point(400, 207);
			registerDescriptionLabel.Name = Resources.VkJPlcrp4e9iCqxmlzgn;
			registerDescriptionLabel.Padding = new System.Windows.Forms.Padding(5);
			registerDescriptionLabel.Size = new System.Drawing.Size(390, 117);
			registerDescriptionLabel.TabIndex = 13;
			registerDescriptionLabel.Text = componentResourceManager.GetString(Resources.VkJPl4VCZacxzkbsVl5);
			registerHelpLink.AutoSize = true;
			registerHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			registerHelpLink.Location = new System.Drawing.Point(751, 341);
			registerHelpLink.Name = Resources.VkJPlmWJjuZoIGUlxON;
			registerHelpLink.Size = new System.Drawing.Size(37, 14);
			registerHelpLink.TabIndex = 12;
			registerHelpLink.TabStop = true;
			registerHelpLink.Text = Resources.VkJPlVUwRjkWmTOAMhs;
			registerHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(RegisterHelpLink_LinkClicked);
			mobileLabel.AutoSize = true;
			mobileLabel.Location = new System.Drawing.Point(716, 143);
			mobileLabel.Name = Resources.VkJPll7BhLd3wIqHAFW;
			mobileLabel.Size = new System.Drawing.Size(41, 14);
			mobileLabel.TabIndex = 7;
			mobileLabel.Text = Resources.VkJPl9YFiX6j2cmzRZX;
			mobileTextBox.Font = new System.Drawing.Font(Resources.VkJPl4f2mdheOBc9fI2, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			mobileTextBox.Location = new System.Drawing.Point(460, 137);
			mobileTextBox.MaxLength = 13;
			mobileTextBox.Name = Resources.VkJPlazHiZm7xsuE2g6;
			mobileTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			mobileTextBox.Size = new System.Drawing.Size(250, 26);
			mobileTextBox.TabIndex = 5;
			emailLabel.AutoSize = true;
			emailLabel.Location = new System.Drawing.Point(716, 175);
			emailLabel.Name = Resources.VkJPlKv9Akq9Ro8IjDm;
			emailLabel.Size = new System.Drawing.Size(37, 14);
			emailLabel.TabIndex = 5;
			emailLabel.Text = Resources.VkJPloYUEupxKfKnTMg;
			emailTextBox.Font = new System.Drawing.Font(Resources.VkJPlZWKMlI6Xj70Bdx, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			emailTextBox.Location = new System.Drawing.Point(460, 169);
			emailTextBox.MaxLength = 50;
			emailTextBox.Name = Resources.VkJPlKgzL16i9bwXMGB;
			emailTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			emailTextBox.Size = new System.Drawing.Size(250, 26);
			emailTextBox.TabIndex = 6;
			nameLabel.AutoSize = true;
			nameLabel.Location = new System.Drawing.Point(716, 111);
			nameLabel.Name = Resources.VkJPl8lzL887EReYEOb;
			nameLabel.Size = new System.Drawing.Size(25, 14);
			nameLabel.TabIndex = 3;
			nameLabel.Text = Resources.VkJPlUSRnaYadQLWd3Y;
			nameTextBox.Font = new System.Drawing.Font(Resources.VkJPlcu2AQCfLFZIjuKF, 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nameTextBox.Location = new System.Drawing.Point(460, 105);
			nameTextBox.MaxLength = 30;
			nameTextBox.Name = Resources.VkJPlcFlsEfoxvjO4Kv;
			nameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			nameTextBox.Size = new System.Drawing.Size(250, 26);
			nameTextBox.TabIndex = 4;
			customerTypePage.BackColor = System.Drawing.SystemColors.Control;
			customerTypePage.Controls.Add(customerTypeSeparator);
			customerTypePage.Controls.Add(activationInfoLink);
			customerTypePage.Controls.Add(agentLink);
			customerTypePage.Controls.Add(existingCustomerButton);
			customerTypePage.Controls.Add(newCustomerButton);
			customerTypePage.DescriptionForeColor = System.Drawing.Color.Black;
			customerTypePage.Font = new System.Drawing.Font(Resources.VkJPlk45EaMJzEkwK0yq, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			customerTypePage.Location = new System.Drawing.Point(0, 0);
			customerTypePage.Name = Resources.VkJPlFAuuj439l2Q65w;
			customerTypePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			customerTypePage.Size = new System.Drawing.Size(800, 373);
			customerTypePage.TabIndex = 10;
			customerTypePage.Title = Resources.VkJPljL4iKGZ5Mvc98g;
			customerTypePage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			customerTypeSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			customerTypeSeparator.Location = new System.Drawing.Point(-1, 325);
			customerTypeSeparator.Name = Resources.VkJPlGyvqk2eYtSRuLi;
			customerTypeSeparator.Size = new System.Drawing.Size(802, 1);
			customerTypeSeparator.TabIndex = 11;
			activationInfoLink.AutoSize = true;
			activationInfoLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			activationInfoLink.Location = new System.Drawing.Point(15, 341);
			activationInfoLink.Name = Resources.VkJPltmsG81GebDnDUJ;
			activationInfoLink.Size = new System.Drawing.Size(200, 14);
			activationInfoLink.TabIndex = 10;
			activationInfoLink.TabStop = true;
			activationInfoLink.Text = Resources.VkJPlYvcVN2OjDWslRF3;
			activationInfoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ActivationInfoLink_LinkClicked);
			agentLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			agentLink.Location = new System.Drawing.Point(668, 341);
			agentLink.Name = Resources.VkJPl6u3tJzDS9ryTI8;
			agentLink.Size = new System.Drawing.Size(120, 14);
			agentLink.TabIndex = 8;
			agentLink.TabStop = true;
			agentLink.Text = Resources.VkJPlESYe8hbYM6PWU1;
			agentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AgentLink_LinkClicked);
			existingCustomerButton.Cursor = System.Windows.Forms.Cursors.Hand;
			existingCustomerButton.Font = new System.Drawing.Font(Resources.VkJPlYliCGSVLvBN2Eic, 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			existingCustomerButton.ForeColor = System.Drawing.Color.Black;
			existingCustomerButton.Location = new System.Drawing.Point(50, 130);
			existingCustomerButton.Name = Resources.VkJPlK7DaAEIiMXcQPea;
			existingCustomerButton.Size = new System.Drawing.Size(300, 150);
			existingCustomerButton.TabIndex = 6;
			existingCustomerButton.Text = Resources.VkJPlEfI14IUYKXNoNe;
			existingCustomerButton.UseVisualStyleBackColor = true;
			existingCustomerButton.Click += new System.EventHandler(ExistingCustomerButton_Click);
			newCustomerButton.Cursor = System.Windows.Forms.Cursors.Hand;
			newCustomerButton.Font = new System.Drawing.Font(Resources.VkJPlU3dOj30x96uiUm, 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			newCustomerButton.Location = new System.Drawing.Point(450, 130);
			newCustomerButton.Name = Resources.VkJPlyr54mOsHVi3BwI;
			newCustomerButton.Size = new System.Drawing.Size(300, 150);
			newCustomerButton.TabIndex = 4;
			newCustomerButton.Text = Resources.VkJPl7e49sEAEq9bK1V;
			newCustomerButton.UseVisualStyleBackColor = true;
			newCustomerButton.Click += new System.EventHandler(NewCustomerButton_Click);
			welcomePage.Controls.Add(welcomeBrowser);
			welcomePage.DescriptionForeColor = System.Drawing.Color.Black;
			welcomePage.Location = new System.Drawing.Point(0, 0);
			welcomePage.Name = Resources.VkJPl1s6DSQkREBphcQ;
			welcomePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			welcomePage.Size = new System.Drawing.Size(800, 373);
			welcomePage.TabIndex = 9;
			welcomePage.Title = Resources.VkJPlwfQaX3BPJnkBwg;
			welcomePage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			welcomeBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
			welcomeBrowser.Location = new System.Drawing.Point(0, 89);
			welcomeBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			welcomeBrowser.Name = Resources.VkJPlDw7OZ57Iv9DrtC;
			welcomeBrowser.Size = new System.Drawing.Size(800, 284);
			welcomeBrowser.TabIndex = 4;
			existingCustomerPage.BackColor = System.Drawing.SystemColors.Control;
			existingCustomerPage.Controls.Add(existingCustomerSeparator);
			existingCustomerPage.Controls.Add(existingCustomerHelpLink);
			existingCustomerPage.Controls.Add(enterCodeButton);
			existingCustomerPage.Controls.Add(customerLoginButton);
			existingCustomerPage.DescriptionForeColor = System.Drawing.Color.Black;
			existingCustomerPage.Location = new System.Drawing.Point(0, 0);
			existingCustomerPage.Name = Resources.VkJPlyxnkSUBoTPSL9S;
			existingCustomerPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			existingCustomerPage.Size = new System.Drawing.Size(800, 373);
			existingCustomerPage.TabIndex = 16;
			existingCustomerPage.Title = Resources.VkJPljAJilEtCefYSrg;
			existingCustomerPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			existingCustomerSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			existingCustomerSeparator.Location = new System.Drawing.Point(-1, 325);
			existingCustomerSeparator.Name = Resources.VkJPl9xkmzu1Su56ZxD;
			existingCustomerSeparator.Size = new System.Drawing.Size(802, 1);
			existingCustomerSeparator.TabIndex = 12;
			existingCustomerHelpLink.AutoSize = true;
			existingCustomerHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			existingCustomerHelpLink.Location = new System.Drawing.Point(751, 341);
			existingCustomerHelpLink.Name = Resources.VkJPlcwCFY44nquTcGi;
			existingCustomerHelpLink.Size = new System.Drawing.Size(37, 14);
			existingCustomerHelpLink.TabIndex = 8;
			existingCustomerHelpLink.TabStop = true;
			existingCustomerHelpLink.Text = Resources.VkJPlSirLVbLQjqVpGh;
			existingCustomerHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ExistingCustomerHelpLink_LinkClicked);
			enterCodeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			enterCodeButton.Font = new System.Drawing.Font(Resources.VkJPlbcZ2nqhudZh0E5, 20.25f);
			enterCodeButton.Location = new System.Drawing.Point(50, 130);
			enterCodeButton.Name = Resources.VkJPluZoJibcB01C5jp;
			enterCodeButton.Size = new System.Drawing.Size(300, 150);
			enterCodeButton.TabIndex = 6;
			enterCodeButton.Text = Resources.VkJPlyXqL8oUXjgkrrC;
			enterCodeButton.UseVisualStyleBackColor = true;
			enterCodeButton.Click += new System.EventHandler(EnterCodeButton_Click);
			customerLoginButton.Cursor = System.Windows.Forms.Cursors.Hand;
			customerLoginButton.Font = new System.Drawing.Font(Resources.VkJPlcTlnFCCcdKUgbi, 20.25f);
			customerLoginButton.Location = new System.Drawing.Point(450, 130);
			customerLoginButton.Name = Resources.VkJPlYWNMo07RxC2EFo;
			customerLoginButton.Size = new System.Drawing.Size(300, 150);
			customerLoginButton.TabIndex = 4;
			customerLoginButton.Text = Resources.VkJPlCPnuzINlJ3Eokl;
			customerLoginButton.UseVisualStyleBackColor = true;
			customerLoginButton.Click += new System.EventHandler(CustomerLoginButton_Click);
			footerLabel.AutoSize = true;
			footerLabel.Font = new System.Drawing.Font(Resources.VkJPluNnBYs7MW8z7Hv, 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			footerLabel.Location = new System.Drawing.Point(14, 388);
			footerLabel.Name = Resources.VkJPlmdSewgUuBTHz0L;
			footerLabel.Size = new System.Drawing.Size(101, 16);
			footerLabel.TabIndex = 6;
			footerLabel.Text = Resources.VkJPltu7m343gjnpPKg;
			footerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			footerLink1.AutoSize = true;
			footerLink1.Font = new System.Drawing.Font(Resources.VkJPlhBT9XR8xDmfQjO, 9.75f);
			footerLink1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			footerLink1.Location = new System.Drawing.Point(121, 388);
			footerLink1.Name = Resources.VkJPlvWMwCDobGnRaU7;
			footerLink1.Size = new System.Drawing.Size(57, 16);
			footerLink1.TabIndex = 7;
			footerLink1.TabStop = true;
			footerLink1.Text = Resources.VkJPlA2GfZbiok5EQZp;
			footerLink1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(FooterLink1_LinkClicked);
			footerLink2.AutoSize = true;
			footerLink2.Font = new System.Drawing.Font(Resources.VkJPl0TaWCmEyE6ivXx, 9.75f);
			footerLink2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			footerLink2.Location = new System.Drawing.Point(189, 388);
			footerLink2.Name = Resources.VkJPlaBRJVymfVQWBbx0;
			footerLink2.Size = new System.Drawing.Size(51, 16);
			footerLink2.TabIndex = 8;
			footerLink2.TabStop = true;
			footerLink2.Text = Resources.VkJPlKhpxgmiaawIpsY;
			footerLink2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(FooterLink2_LinkClicked);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(800, 421);
			base.Controls.Add(logoPanel);
			base.Controls.Add(footerLink1);
			base.Controls.Add(footerLink2);
			base.Controls.Add(footerLabel);
			base.Controls.Add(statusLabel);
			base.Controls.Add(infoPanel);
			base.Controls.Add(wizard);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = Resources.VkJPljNTODBYh85urKW;
			base.ShowInTaskbar = true;
			Text = Resources.VkJPlCElGCq4EzAXUxL;
			base.Load += new System.EventHandler(ActivationForm_Load);
			logoPanel.ResumeLayout(false);
			infoPanel.ResumeLayout(false);
			infoPanel.PerformLayout();
			wizard.ResumeLayout(false);
			loginPage.ResumeLayout(false);
			loginPage.PerformLayout();
			activationCodePage.ResumeLayout(false);
			activationCodePage.PerformLayout();
			infoPage.ResumeLayout(false);
			activatePage.ResumeLayout(false);
			activatePage.PerformLayout();
			registerPage.ResumeLayout(false);
			registerPage.PerformLayout();
			customerTypePage.ResumeLayout(false);
			customerTypePage.PerformLayout();
			welcomePage.ResumeLayout(false);
			existingCustomerPage.ResumeLayout(false);
			existingCustomerPage.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Tries server 1 and falls back to server 2 only when an exception is thrown. A false
		/// return is final. The finally block always enables the register button again.
		/// </summary>
		private void RegisterWorker()
		{
			try
			{
				RegisterCustomer(1);
			}
			catch
			{
				try
				{
					RegisterCustomer(2);
				}
				catch
				{
					// With no connection it shows one message. With a connection, IsKnownSystemId
					// chooses between two others.
					MessageBoxFa.Show(Utils.IsConnectedtoInternet() ? (IsKnownSystemId(systemIdTextBox.Text) ? Resources.VkJPl2StSX3mLmjEU88 : Resources.VkJPlbLhEKlgnoFazRx) : Resources.VkJPl0ZJBajSoThd0fE, Resources.VkJPl3dyx96IwshSm1b, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				}
			}
			finally
			{
				registerButton.BZcpLJqqa5(true);
			}
		}

		/// <summary>
		/// Enables the button again after a false result or after both servers throw. A true result
		/// leaves it disabled, because SaveActivation has already restarted the application.
		/// </summary>
		private void ActivateWorker()
		{
			try
			{
				if (!ActivateOnline(1))
				{
					onlineActivationButton.BZcpLJqqa5(true);
				}
			}
			catch
			{
				try
				{
					if (!ActivateOnline(2))
					{
						onlineActivationButton.BZcpLJqqa5(true);
					}
				}
				catch
				{
					ShowConnectionError();
					onlineActivationButton.BZcpLJqqa5(true);
				}
			}
		}

		/// <summary>
		/// flag stays false unless one of the servers returns true, and the finally block enables
		/// the login button again for every false outcome.
		/// </summary>
		private void CheckCustomerWorker()
		{
			bool flag = false;
			try
			{
				flag = CheckCustomer(1);
			}
			catch
			{
				try
				{
					flag = CheckCustomer(2);
				}
				catch
				{
					ShowConnectionError();
				}
			}
			finally
			{
				if (!flag)
				{
					loginButton.BZcpLJqqa5(true);
				}
			}
		}

		/// <summary>
		/// Ignores the boolean result, so both links are enabled again whatever the reply.
		/// </summary>
		private void MakePermanentWorker()
		{
			try
			{
				MakePermanent(1);
			}
			catch
			{
				try
				{
					MakePermanent(2);
				}
				catch
				{
					ShowConnectionError();
				}
			}
			finally
			{
				permanentLink.BZcpLJqqa5(true);
				activationCodePermanentLink.BZcpLJqqa5(true);
			}
		}
	}
}
