/*
 * Web Forms page that keeps a login ID in session state and shows the session ID, login state and
 * host name. Each handler updates the session first and then calls ShowStatus to refresh the
 * labels.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.WindowsAzure.ServiceRuntime;

namespace GATEWAY_TEST {
	public class Login : System.Web.UI.Page {
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected TextBox txtLoginID;
		protected Label lblLoginStatus;
		protected Label lblSessionID;
		protected Label lblHost;
		protected Button btnLogin;
		protected Button btnLogoff;
		protected Button btnShowStatus;

		protected void Page_Load(object sender, EventArgs e) {
			if(!IsPostBack) {
				// On a first load, clearing the session drops any earlier login ID, so the page
				// starts logged out.
				Session.Clear();
				ShowStatus();
			}
		}

		protected void btnLogin_Click(object sender, EventArgs e) {
			// Whitespace-only input counts as empty: an alert is shown and the session is left
			// unchanged.
			if(string.IsNullOrEmpty(txtLoginID.Text.Trim())) {
				ScriptManager.RegisterStartupScript(this, GetType(), "showError", "alert('ログインIDを入力してください');", true);
				return;
			}
			
			Session["LoginID"] = txtLoginID.Text;
			ShowStatus();
		}

		protected void btnLogoff_Click(object sender, EventArgs e) {
			Session.Clear();
			txtLoginID.Text = "";
			ShowStatus();
		}

		protected void btnShowStatus_Click(object sender, EventArgs e) {
			ShowStatus();
		}
		
		private void ShowStatus() {
			string LoginID = null;
			string SessionID = null;
			if(Session != null) {
				SessionID = Session.SessionID;
				// A value that is not a string is ignored, so the page shows the logged-out text.
				if(Session["LoginID"] != null && Session["LoginID"].GetType() == typeof(string)) {
					LoginID = (string)Session["LoginID"];
				}
			}

			if(string.IsNullOrEmpty(SessionID)) {
				lblSessionID.Text = "なし";
			} else {
				lblSessionID.Text = SessionID;
			}

			if(string.IsNullOrEmpty(LoginID)) {
				lblLoginStatus.Text = "ログインしていません。";
			} else {
				// HTML-encoding keeps markup typed into the ID from rendering in the label.
				lblLoginStatus.Text = HttpUtility.HtmlEncode(LoginID) + "でログインしています。";
			}

			// If reading the Azure deployment ID throws, the machine name is shown, then a fixed
			// text.
			try {
				lblHost.Text = RoleEnvironment.DeploymentId + "(Azure Deployment ID)";
			}catch {
				try {
					lblHost.Text = System.Environment.MachineName + "(Machine Name)";
				}catch {
					lblHost.Text = "不明";
				}
			}



		}

	}
}
