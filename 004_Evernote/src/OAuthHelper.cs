/*
 * Signs a user in to Evernote with the three-step OAuth 1.0a flow inside a modal browser dialog.
 * Login opens the dialog, and its Load handler fetches a request token, keeps the key and secret
 * in fields, and navigates to the authorize page. When the browser heads for the callback address,
 * the Navigating handler stops it, reads oauth_verifier, trades the request token for an access
 * token and builds User from the reply. Login returns true only when the dialog closes with OK,
 * which these handlers set only after User is built.
 */
using System;
using System.Net;
using System.Windows.Forms;
using RestSharp.Authenticators;
using RestSharp;
using RestSharp.Contrib;
using ObsaDex.Forms;


namespace Evernote
{
	public class OAuthHelper
	{
		/// <summary>
		/// Sent as the callback with the request-token call; Navigating matches URLs by this prefix
		/// and cancels them, so the page is never loaded.
		/// </summary>
		private const string DummyOauthCallbackUrl = @"http://localhost/snagit";
		private const string ConsumerKey = "YOUR_CONSUMER_KEY";
		private const string ConsumerSecret = "YOUR_CONSUMER_SECRET";
		private const string RequestTokenUrl = @"https://www.evernote.com/oauth";
		private const string AuthorizeUrl = @"https://www.evernote.com/OAuth.action";
		private const string AccessTokenUrl = @"https://www.evernote.com/oauth";

		public EvernoteUser User { get; private set; }

		/// <summary>
		/// Set in Load and read in Navigating, where the pair signs the access-token request.
		/// </summary>
		private string _requestTokenKey;
		private string _requestTokenSecret;

		public bool Login()
		{
			var browserDialog = new WebBrowserThatFiresNavigatingForRedirects
			{
				Text = Properties.Strings.OAuthFormTitle,
			};
			browserDialog.Load += browserDialog_Load;
			browserDialog.Navigating += browserDialog_Navigating;
			return browserDialog.ShowDialog() == DialogResult.OK;
		}

		private void browserDialog_Load(object sender, EventArgs e)
		{
			var browserDialog = sender as WebBrowserThatFiresNavigatingForRedirects;

			var client = new RestClient
			{
				BaseUrl = new Uri(RequestTokenUrl),
				Authenticator = OAuth1Authenticator.ForRequestToken(ConsumerKey, ConsumerSecret, DummyOauthCallbackUrl),
			};

			// The reply body is form-encoded, such as oauth_token=...&oauth_token_secret=...; if
			// the status is not OK, nothing navigates.
			var requestTokenResponse = client.Execute(new RestRequest());
			if (requestTokenResponse != null && requestTokenResponse.StatusCode == HttpStatusCode.OK)
			{
				var parameters = HttpUtility.ParseQueryString(requestTokenResponse.Content);
				_requestTokenKey = parameters["oauth_token"];
				_requestTokenSecret = parameters["oauth_token_secret"];

				// Redirect URL is complete once we get token "oauth_token"
				var url = BuildAuthorizeUrl(_requestTokenKey);

				// BeginInvoke queues the navigation so that it runs after Load returns.
				browserDialog?.BeginInvoke(new Action(() => browserDialog.Navigate(new Uri(url))));
			}
		}

		private void browserDialog_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			var browserDialog = sender as WebBrowserThatFiresNavigatingForRedirects;
			if (browserDialog == null)
			{
				return;
			}

			if (e.Url.ToString().StartsWith(DummyOauthCallbackUrl))
			{
				browserDialog.HideBrowser();

				e.Cancel = true;

				var query = HttpUtility.ParseQueryString(e.Url.Query);
				var verifier = query["oauth_verifier"];

				// With no verifier in the callback, the dialog closes as cancelled.
				if (string.IsNullOrEmpty(verifier))
				{
					browserDialog.DialogResult = DialogResult.Cancel;
					return;
				}

				var client = new RestClient
				{
					BaseUrl = new Uri(AccessTokenUrl),
					Authenticator = OAuth1Authenticator.ForAccessToken(ConsumerKey, ConsumerSecret, _requestTokenKey, _requestTokenSecret, verifier),
				};

				var requestAccessTokenResponse = client.Execute(new RestRequest());
				if (requestAccessTokenResponse != null && requestAccessTokenResponse.StatusCode == HttpStatusCode.OK)
				{
					var parameters = HttpUtility.ParseQueryString(requestAccessTokenResponse.Content);
					string oauthToken = parameters["oauth_token"];

					try
					{
						// If the unescaped token is empty, User stays null and the dialog closes
						// as Cancel.
						var authToken = Uri.UnescapeDataString(oauthToken);
						if (!string.IsNullOrEmpty(authToken))
						{
							var userName = parameters["edam_userId"];
							var url = Uri.UnescapeDataString(parameters["edam_noteStoreUrl"]);
							User = new EvernoteUser(userName, authToken, url);
						}
					}
					finally
					{
						// The finally block queues the close even if reading the reply throws; the
						// result is OK only if User was set.
						browserDialog.BeginInvoke(new Action(() =>
						{
							browserDialog.DialogResult = User == null ? DialogResult.Cancel : DialogResult.OK;
						}));
					}
				}
				else
				{
					browserDialog.DialogResult = DialogResult.Cancel;
				}
			}
		}

		/// <summary>
		/// For example, token abc gives AuthorizeUrl followed by ?oauth_token=abc, with the token
		/// inserted as received.
		/// </summary>
		private static string BuildAuthorizeUrl(string requestTokenKey)
		{
			return $"{AuthorizeUrl}?oauth_token={requestTokenKey}";
		}
	}
}
