/*
 * Click, focus and mouse handlers for the main button form, each opening another form or adjusting
 * this one. Most click handlers first call Public.Class1.HasAccess with a string key; on false
 * they show a message box and return, otherwise they construct the target form, pass it to
 * OpenForm, then open it with Show (non-modal, returns at once) or ShowDialog (modal, blocks until
 * closed). Some handlers then reopen a chain of tool strip dropdowns so the menu path used to
 * reach the item is visible again. Enter/Leave pairs swap a button's colors while it has focus.
 * The analog clock can be dragged with the left mouse button, and its position is stored through
 * Public.PublicVars.
 */
namespace MainForm.ButtonForm
{
	public partial class ButtonMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gated by the key "khadamatFactor". Opens CyleNia.KhadamatFactor with ("cylenia",
		/// "advance"), the same form class that toolStripMenuItem3_Click opens with a different
		/// first argument and key.
		/// </summary>
		private void cyleniaFactorBtn_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			// Access pattern used throughout: the true branch is empty, so the work happens after
			// the region, and the else branch must end in return or the form would open without
			// access.
			if (Public.Class1.HasAccess("khadamatFactor"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion


			CyleNia.KhadamatFactor KF = new CyleNia.KhadamatFactor("cylenia", "advance");
			OpenForm(KF);
			// Show does not block, so the dropdown calls below run immediately while the new form
			// is still open.
			KF.Show();
			// Dropdowns are opened outermost first, toolStripButton1 then cyleniaFactorBtn,
			// following the menu nesting, and the item is then selected.
			toolStripButton1.ShowDropDown();
			cyleniaFactorBtn.ShowDropDown();
			cyleniaFactorBtn.Select();

		}

		private void carQolnamehBtn_Click(object sender, System.EventArgs e)
		{
		}



		/// <summary>
		/// Gated by "GetDateforoosh"; opens Reports.SelleTra.GetDate with ("factorslist",
		/// "cylenia") non-modally, with no dropdown restoration afterward.
		/// </summary>
		private void buttonItem60_Click_2(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("GetDateforoosh"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion

			Reports.SelleTra.GetDate getDate = new Reports.SelleTra.GetDate("factorslist", "cylenia");
			OpenForm(getDate);
			getDate.Show();
		}

        /// <summary>
        /// Gated by "roomStatus". CarRoom is shown modally, so the menu path is restored only after
        /// the dialog closes.
        /// </summary>
        private void defineRoomBtn_Click(object sender, System.EventArgs e)
        {
            #region HasAccess
            if (Public.Class1.HasAccess("roomStatus"))
            {
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            CyleNia.CarDossiers.CarRoom CarRoom = new CyleNia.CarDossiers.CarRoom();
            OpenForm(CarRoom);
            CarRoom.ShowDialog();
            // Reopens four levels in order: toolStripButton1, cyleniaDossiers, defineVaziatBtn,
            // then defineRoomBtn, which is selected last.
            toolStripButton1.ShowDropDown();
            cyleniaDossiers.ShowDropDown();
            defineVaziatBtn.ShowDropDown();
            defineRoomBtn.ShowDropDown();
            defineRoomBtn.Select();
        }

        /// <summary>
        /// Gated by "carfixkhadamatreport". Opens KhadamatReport1 as a modal dialog, then reopens
        /// toolStripButton1, toolStripMenuItem1 and toolStripMenuItem9 in that order once the
        /// dialog is closed.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("carfixkhadamatreport"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion


			CyleNia.Reports1.KhadamatReport1 r = new CyleNia.Reports1.KhadamatReport1();
            OpenForm(r);
			r.ShowDialog();
			toolStripButton1.ShowDropDown();
			toolStripMenuItem1.ShowDropDown();
			toolStripMenuItem9.ShowDropDown();
			toolStripMenuItem9.Select();

		}

		/// <summary>
		/// Gated by "carfixcartable". Opens CarTableDate modally; the two-level path
		/// toolStripButton1 then cyleniaReceptionBtn is reopened only after it closes.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("carfixcartable"))
			{

			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion


			CyleNia.CarTableDate c = new CyleNia.CarTableDate();
			OpenForm(c);
			c.ShowDialog();
			toolStripButton1.ShowDropDown();
			cyleniaReceptionBtn.ShowDropDown();
			cyleniaReceptionBtn.Select();
		}

		/// <summary>
		/// Gated by "MainFormpishfactorforoosh". Opens KhadamatFactor with ("pishfactorforoosh",
		/// "advance") non-modally and leaves the menus as they are.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("MainFormpishfactorforoosh"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion


			CyleNia.KhadamatFactor form = new CyleNia.KhadamatFactor("pishfactorforoosh", "advance");
			OpenForm(form);
			form.Show();
		}

		private void MainForm_ResizeEnd(object sender, System.EventArgs e)
		{

		}

		private void buttonItem37_Click_1(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("DaftarKolRooznameh"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion

		}
		private void MainForm_SizeChanged(object sender, System.EventArgs e)
		{
			// The size is saved only while doChangeColWidth is true, so resizes made while it is
			// false, or while the window is minimized, are not stored.
			if (doChangeColWidth && this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
				Public.Class1.SaveFormSize(this, this.Width, this.Height);
		}

		/// <summary>
		/// Opens CRM.RQMain modally without any HasAccess check.
		/// </summary>
		private void bubbleButton9_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
		{
			CRM.RQMain RQ = new CRM.RQMain();
			OpenForm(RQ);
			RQ.ShowDialog();
		}

		/// <summary>
		/// Reverses the usual pattern: the form is opened inside the true branch, so no return is
		/// needed. The Information icon has the same MessageBoxIcon value as Asterisk, so the
		/// denial box looks the same as in the other handlers.
		/// </summary>
		private void bubbleButton10_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
		{
			if (Public.Class1.HasAccess("sendmail"))
			{
				Email.EmailGroup gp = new Email.EmailGroup();
				OpenForm(gp);
				gp.ShowDialog();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
		}

		private void timer4_Tick(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Opens Public.LogInSystem non-modally with no access check and leaves this form open,
		/// unlike buttonX9_Click_2, which sets goForLogOut and closes this form.
		/// </summary>
		private void  تغییرسالمالیToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Public.LogInSystem enter = new Public.LogInSystem();
			OpenForm(enter);
			enter.Show();
		}

		/// <summary>
		/// Gated by "MainFormkharid". Opens the standard Selletra.MainFormFactor with ("kharid",
		/// "advance") no matter what PublicVars.customizeName holds, unlike buttonX23_Click.
		/// </summary>
		private void فاکتورخریدToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("MainFormkharid"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion

            Selletra.MainFormFactor MFF = new Selletra.MainFormFactor("kharid", "advance");
			OpenForm(MFF);
			MFF.Show();
		}

		/// <summary>
		/// Gated by "MainFormforoosh". Opens the standard Selletra.MainFormFactor with "foroosh"
		/// and does not check PublicVars.customizeName, unlike buttonX24_Click, which uses the same
		/// key.
		/// </summary>
		private void فاکتورفروشToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("MainFormforoosh"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
            Selletra.MainFormFactor MFF = new Selletra.MainFormFactor("foroosh", "advance");
			OpenForm(MFF);
			MFF.Show();
		}

		/// <summary>
		/// The buttonX3 to buttonX6 handlers open the ButtonDossier, ButtonHesabdari, ButtonKF and
		/// ButtonKhazaneh forms modally, with no HasAccess check.
		/// </summary>
		private void buttonX3_Click(object sender, System.EventArgs e)
		{
			ButtonDossier bd = new ButtonDossier();
			OpenForm(bd);
			bd.ShowDialog();
		}

		private void buttonX4_Click(object sender, System.EventArgs e)
		{
			ButtonHesabdari bh = new ButtonHesabdari();
			OpenForm(bh);
			bh.ShowDialog();
		}

		private void buttonX5_Click(object sender, System.EventArgs e)
		{
			ButtonKF bk = new ButtonKF();
			OpenForm(bk);
			bk.ShowDialog();
		}

		private void buttonX6_Click(object sender, System.EventArgs e)
		{
			ButtonKhazaneh bk = new ButtonKhazaneh();
			OpenForm(bk);
			bk.ShowDialog();
		}

		/// <summary>
		/// Gated by "SanadHesabdari"; opens Hesabdari.SanadHesabdari non-modally. buttonX19_Click
		/// does the same with the same key.
		/// </summary>
		private void buttonX9_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("SanadHesabdari"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Hesabdari.SanadHesabdari sh = new Hesabdari.SanadHesabdari();
			OpenForm(sh);
			sh.Show();
		}

		/// <summary>
		/// Gated by "ContactsSimple1"; opens ContactsSimple1 with "customer". buttonX15_Click is
		/// identical.
		/// </summary>
		private void buttonX10_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("ContactsSimple1"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Dossiers.Contacts.ContactsSimple1 cs = new Dossiers.Contacts.ContactsSimple1("customer");
			OpenForm(cs);
			cs.Show();
		}

		/// <summary>
		/// Gated by "Products"; opens Dossiers.Product.Products non-modally. buttonX16_Click is
		/// identical.
		/// </summary>
		private void buttonX11_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("Products"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Dossiers.Product.Products pro = new Dossiers.Product.Products();
			OpenForm(pro);
			pro.Show();
		}

		private void buttonX24_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("MainFormforoosh"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			// The "CylaNo" customization has its own invoice form class that takes the same
			// constructor arguments. Any other value falls back to the standard Selletra
			// form.
			if (Public.PublicVars.customizeName == "CylaNo")
			{
                Customization.CylaNo.MainFormFactor mf = new Customization.CylaNo.MainFormFactor("foroosh", "advance");
				OpenForm(mf);
				mf.Show();
			}
			else
			{
                Selletra.MainFormFactor mf = new Selletra.MainFormFactor("foroosh", "advance");
				OpenForm(mf);
				mf.Show();
			}
		}

		/// <summary>
		/// Same structure as buttonX24_Click, with the key "MainFormkharid" and "kharid" as the
		/// first constructor argument for either form class.
		/// </summary>
		private void buttonX23_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("MainFormkharid"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			// The == comparison on strings is ordinal and case-sensitive, so only the exact value
			// "CylaNo" selects the customization form.
			if (Public.PublicVars.customizeName == "CylaNo")
			{
                Customization.CylaNo.MainFormFactor mf = new Customization.CylaNo.MainFormFactor("kharid", "advance");
				OpenForm(mf);
				mf.Show();
			}
			else
			{
                Selletra.MainFormFactor mf = new Selletra.MainFormFactor("kharid", "advance");
				OpenForm(mf);
				mf.Show();
			}
		}

		/// <summary>
		/// Gated by "Daryaft". Before the form is shown, it clears customerPK and customerName on
		/// Khazaneh.Daryaft.
		/// </summary>
		private void buttonX22_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("Daryaft"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Khazaneh.Daryaft d = new Khazaneh.Daryaft();
			OpenForm(d);
			// These are accessed through the type name, so they are static and shared by every
			// Daryaft instance. They are set after the constructor and OpenForm have run, so only
			// code that reads them from Show onward sees the reset values.
			Khazaneh.Daryaft.customerPK = 0;
			Khazaneh.Daryaft.customerName = "";
			d.Show();
		}

		/// <summary>
		/// Mirrors buttonX22_Click for Khazaneh.Pardakht under the key "Pardakht", resetting its
		/// static customerPK and customerName in the same place relative to the constructor,
		/// OpenForm and Show.
		/// </summary>
		private void buttonX21_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("Pardakht"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Khazaneh.Pardakht p = new Khazaneh.Pardakht();
			OpenForm(p);
			Khazaneh.Pardakht.customerPK = 0;
			Khazaneh.Pardakht.customerName = "";
			p.Show();
		}

		/// <summary>
		/// Gated by "Hazineh"; opens Khazaneh.Hazineh non-modally and sets no static fields.
		/// </summary>
		private void buttonX20_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("Hazineh"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Khazaneh.Hazineh h = new Khazaneh.Hazineh();
			OpenForm(h);
			h.Show();
		}

		private void buttonX19_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("SanadHesabdari"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Hesabdari.SanadHesabdari sh = new Hesabdari.SanadHesabdari();
			OpenForm(sh);
			sh.Show();
		}

		/// <summary>
		/// Gated by "CardexOneProduct", which is also the first argument passed to ProductSearch1,
		/// together with a list.
		/// </summary>
		private void buttonX18_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("CardexOneProduct"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			// The list handed to ProductSearch1 holds exactly one element, the value 1.
			System.Collections.Generic.List<int> ii = new System.Collections.Generic.List<int>();
			ii.Add(1);
			Public.ProductSearch1 ps = new Public.ProductSearch1("CardexOneProduct", ii);
			OpenForm(ps);
			// ProductSearch1 is shown modally, so this handler returns only after the search
			// dialog closes.
			ps.ShowDialog();
		}

		/// <summary>
		/// Gated by "SoorathesabeAshkhas"; opens Reports.SoorathesabeAshkhas non-modally.
		/// </summary>
		private void buttonX17_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Reports.SoorathesabeAshkhas sa = new Reports.SoorathesabeAshkhas();
			OpenForm(sa);
			sa.Show();
		}

		private void buttonX16_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("Products"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Dossiers.Product.Products pro = new Dossiers.Product.Products();
			OpenForm(pro);
			pro.Show();
		}

		private void buttonX15_Click(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("ContactsSimple1"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion
			Dossiers.Contacts.ContactsSimple1 cs = new Dossiers.Contacts.ContactsSimple1("customer");
			OpenForm(cs);
			cs.Show();
		}

		/// <summary>
		/// buttonX7 and buttonX8 open ButtonReports and ButtonSetting modally, with no access
		/// check.
		/// </summary>
		private void buttonX7_Click(object sender, System.EventArgs e)
		{
			ButtonReports b = new ButtonReports();
			OpenForm(b);
			b.ShowDialog();
		}

		private void buttonX8_Click(object sender, System.EventArgs e)
		{
			ButtonSetting b = new ButtonSetting();
			OpenForm(b);
			b.ShowDialog();
		}

		/// <summary>
		/// Closes this form directly, with no confirmation and no change to goForLogOut.
		/// </summary>
		private void buttonX13_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Each Enter handler gives its button the focused look: Maroon BackColor, the Magenta
		/// color table and Maroon text. The matching Leave handler must restore the idle look, or
		/// the button keeps the focused colors after focus moves on.
		/// </summary>
		private void buttonX24_Enter(object sender, System.EventArgs e)
		{
			buttonX24.BackColor = System.Drawing.Color.Maroon;
			buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX24.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX23_Enter(object sender, System.EventArgs e)
		{
			buttonX23.BackColor = System.Drawing.Color.Maroon;
			buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX23.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX22_Enter(object sender, System.EventArgs e)
		{
			buttonX22.BackColor = System.Drawing.Color.Maroon;
			buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX22.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX21_Enter(object sender, System.EventArgs e)
		{
			buttonX21.BackColor = System.Drawing.Color.Maroon;
			buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX21.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX20_Enter(object sender, System.EventArgs e)
		{
			buttonX20.BackColor = System.Drawing.Color.Maroon;
			buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX20.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX19_Enter(object sender, System.EventArgs e)
		{
			buttonX19.BackColor = System.Drawing.Color.Maroon;
			buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX19.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX18_Enter(object sender, System.EventArgs e)
		{
			buttonX18.BackColor = System.Drawing.Color.Maroon;
			buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX18.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX17_Enter(object sender, System.EventArgs e)
		{
			buttonX17.BackColor = System.Drawing.Color.Maroon;
			buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX17.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX16_Enter(object sender, System.EventArgs e)
		{
			buttonX16.BackColor = System.Drawing.Color.Maroon;
			buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX16.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX15_Enter(object sender, System.EventArgs e)
		{
			buttonX15.BackColor = System.Drawing.Color.Maroon;
			buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX15.TextColor = System.Drawing.Color.Maroon;
		}

		/// <summary>
		/// buttonX13 is the one exception: on focus it uses Office2007WithBackground with White
		/// text instead of Magenta and Maroon.
		/// </summary>
		private void buttonX13_Enter(object sender, System.EventArgs e)
		{
			buttonX13.BackColor = System.Drawing.Color.Maroon;
			buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX13.TextColor = System.Drawing.Color.White;
		}

		private void buttonX8_Enter(object sender, System.EventArgs e)
		{
			buttonX8.BackColor = System.Drawing.Color.Maroon;
			buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX8.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX7_Enter(object sender, System.EventArgs e)
		{
			buttonX7.BackColor = System.Drawing.Color.Maroon;
			buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX7.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX6_Enter(object sender, System.EventArgs e)
		{
			buttonX6.BackColor = System.Drawing.Color.Maroon;
			buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX6.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX5_Enter(object sender, System.EventArgs e)
		{
			buttonX5.BackColor = System.Drawing.Color.Maroon;
			buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX5.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX4_Enter(object sender, System.EventArgs e)
		{
			buttonX4.BackColor = System.Drawing.Color.Maroon;
			buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX4.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX3_Enter(object sender, System.EventArgs e)
		{
			buttonX3.BackColor = System.Drawing.Color.Maroon;
			buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX3.TextColor = System.Drawing.Color.Maroon;
		}

		/// <summary>
		/// Each Leave handler restores the idle look of Transparent BackColor,
		/// Office2007WithBackground and DarkBlue text, the values the Enter handler replaced.
		/// </summary>
		private void buttonX24_Leave(object sender, System.EventArgs e)
		{
			buttonX24.BackColor = System.Drawing.Color.Transparent;
			buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX24.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX23_Leave(object sender, System.EventArgs e)
		{
			buttonX23.BackColor = System.Drawing.Color.Transparent;
			buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX23.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX22_Leave(object sender, System.EventArgs e)
		{
			buttonX22.BackColor = System.Drawing.Color.Transparent;
			buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX22.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX21_Leave(object sender, System.EventArgs e)
		{
			buttonX21.BackColor = System.Drawing.Color.Transparent;
			buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX21.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX20_Leave(object sender, System.EventArgs e)
		{
			buttonX20.BackColor = System.Drawing.Color.Transparent;
			buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX20.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX19_Leave(object sender, System.EventArgs e)
		{
			buttonX19.BackColor = System.Drawing.Color.Transparent;
			buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX19.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX18_Leave(object sender, System.EventArgs e)
		{
			buttonX18.BackColor = System.Drawing.Color.Transparent;
			buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX18.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX17_Leave(object sender, System.EventArgs e)
		{
			buttonX17.BackColor = System.Drawing.Color.Transparent;
			buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX17.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX16_Leave(object sender, System.EventArgs e)
		{
			buttonX16.BackColor = System.Drawing.Color.Transparent;
			buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX16.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX15_Leave(object sender, System.EventArgs e)
		{
			buttonX15.BackColor = System.Drawing.Color.Transparent;
			buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX15.TextColor = System.Drawing.Color.DarkBlue;
		}

		/// <summary>
		/// buttonX13's idle look is BlueOrb with White text, so its Enter and Leave handlers use a
		/// color table different from every other button's.
		/// </summary>
		private void buttonX13_Leave(object sender, System.EventArgs e)
		{
			buttonX13.BackColor = System.Drawing.Color.Transparent;
			buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			buttonX13.TextColor = System.Drawing.Color.White;
		}

		private void buttonX8_Leave(object sender, System.EventArgs e)
		{
			buttonX8.BackColor = System.Drawing.Color.Transparent;
			buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX8.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX7_Leave(object sender, System.EventArgs e)
		{
			buttonX7.BackColor = System.Drawing.Color.Transparent;
			buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX7.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX6_Leave(object sender, System.EventArgs e)
		{
			buttonX6.BackColor = System.Drawing.Color.Transparent;
			buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX6.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX5_Leave(object sender, System.EventArgs e)
		{
			buttonX5.BackColor = System.Drawing.Color.Transparent;
			buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX5.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX4_Leave(object sender, System.EventArgs e)
		{
			buttonX4.BackColor = System.Drawing.Color.Transparent;
			buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX4.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void buttonX3_Leave(object sender, System.EventArgs e)
		{
			buttonX3.BackColor = System.Drawing.Color.Transparent;
			buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX3.TextColor = System.Drawing.Color.DarkBlue;
		}

		/// <summary>
		/// Gated by "phoneBook"; opens Public.PhoneBook non-modally.
		/// </summary>
		private void bubbleButton7_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("phoneBook"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion


			Public.PhoneBook pb = new Public.PhoneBook();
			OpenForm(pb);
			pb.Show();
		}

		/// <summary>
		/// Records where the left button was pressed, in the clock control's own client
		/// coordinates, as the anchor for dragging. Other buttons leave the previous anchor in
		/// place.
		/// </summary>
		private void analogClockControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				MouseDownLocation = e.Location;
			}
		}

		/// <summary>
		/// Moves the clock by how far the pointer has travelled from the anchor. For example, with
		/// Left at 100 and the anchor X at 10, an event at X 25 sets Left to 115. Because X is
		/// relative to the control, the next event arrives near X 10 again, so the control follows
		/// the pointer without drifting.
		/// </summary>
		private void analogClockControl1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				analogClockControl1.Left = e.X + analogClockControl1.Left - MouseDownLocation.X;
				analogClockControl1.Top = e.Y + analogClockControl1.Top - MouseDownLocation.Y;
			}
		}

		private void ButtonMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
		}

		/// <summary>
		/// Stores the clock's current Left and Top through PublicVars on any mouse-button release,
		/// so the position is saved even when no drag took place.
		/// </summary>
		private void analogClockControl1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Public.PublicVars.setClockLeft(analogClockControl1.Left);
			Public.PublicVars.setClockTop(analogClockControl1.Top);
		}

		/// <summary>
		/// ClockPlace is modal, so the clock is moved only after that dialog closes. The two Get
		/// calls run before PublicVars.clockLeft and clockTop are read to place the control.
		/// </summary>
		private void محلقرارگیریساعتToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ClockPlace cp = new ClockPlace();
			cp.ShowDialog();
			Public.PublicVars.GetClockTop();
			Public.PublicVars.GetClockLeft();
			analogClockControl1.Left = Public.PublicVars.clockLeft;
			analogClockControl1.Top = Public.PublicVars.clockTop;
		}

		private void buttonX9_Click_1(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Sets goForLogOut to 2 both on this form and on MainForm, then shows a new LogInSystem.
		/// Show returns at once, so the login form is already open when this form closes.
		/// </summary>
		private void buttonX9_Click_2(object sender, System.EventArgs e)
		{
			goForLogOut = 2;
			MainForm.goForLogOut = 2;
			Public.LogInSystem enter = new Public.LogInSystem();
			enter.Show();
			this.Close();
		}

		/// <summary>
		/// Same focus styling as the other Magenta buttons, restored by buttonX9_Leave.
		/// </summary>
		private void buttonX9_Enter(object sender, System.EventArgs e)
		{
			buttonX9.BackColor = System.Drawing.Color.Maroon;
			buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX9.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX9_Leave(object sender, System.EventArgs e)
		{
			buttonX9.BackColor = System.Drawing.Color.Transparent;
			buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX9.TextColor = System.Drawing.Color.DarkBlue;
		}

		private void bubbleButton12_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
		{
			
		}

		/// <summary>
		/// Gated by "oneview"; opens Reports.OneView with the constructor argument 0, non-modally.
		/// </summary>
		private void buttonX10_Click_1(object sender, System.EventArgs e)
		{
			#region HasAccess
			if (Public.Class1.HasAccess("oneview"))
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			#endregion

			Reports.OneView ov = new Reports.OneView(0);
			OpenForm(ov);
			ov.Show();
		}

		/// <summary>
		/// buttonX10 follows the same Enter/Leave color pairing as the other Magenta buttons.
		/// </summary>
		private void buttonX10_Enter(object sender, System.EventArgs e)
		{
			buttonX10.BackColor = System.Drawing.Color.Maroon;
			buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
			buttonX10.TextColor = System.Drawing.Color.Maroon;
		}

		private void buttonX10_Leave(object sender, System.EventArgs e)
		{
			buttonX10.BackColor = System.Drawing.Color.Transparent;
			buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			buttonX10.TextColor = System.Drawing.Color.DarkBlue;
		}
    }
}
