using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CommonManagedRes;
using ObsaDex.ExtensibilityFramework.Plugins;
using PluginCommon.UI;

namespace PluginCommon.Utils
{
    /// <summary>
    /// Runs web requests and lets the user retry one that cannot reach the server.
    /// </summary>
    public class WebRequestRetryer
    {
        private readonly IPluginContext _pluginContext;
        private readonly string _errorTitle;

        /// <param name="errorTitle">Title of the prompt shown when the server cannot be reached.</param>
        public WebRequestRetryer(IPluginContext pluginContext, string errorTitle)
        {
            _pluginContext = pluginContext;
            _errorTitle = errorTitle;
        }

        /// <summary>
        /// Runs the request and returns its response, whatever its status. When the request fails
        /// to reach the server, the user is asked whether to retry: Retry runs it again, Cancel gives
        /// null. A cancelled token gives null instead of a prompt; cancellation exceptions pass through.
        /// </summary>
        public async Task<HttpResponseMessage> DoRequestAsync(Func<Task<HttpResponseMessage>> request, CancellationToken cancelToken)
        {
            while (true)
            {
                try
                {
                    return await request().ConfigureAwait(false);
                }
                catch (HttpRequestException)
                {
                    if (cancelToken.IsCancellationRequested || !await AskRetryAsync().ConfigureAwait(false))
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the user whether to retry a request that could not reach the server.
        /// </summary>
        protected virtual Task<bool> AskRetryAsync()
        {
            var answer = PluginMessageBoxWrapper.ShowModal(_pluginContext.GetParentWindowHwnd(),
                _pluginContext.GetProductDisplayName(),
                _errorTitle,
                PluginResources.ErrorConnectingToServerMessage,
                MessageBoxImageType.Warning,
                PluginResources.ButtonTextRetry,
                PluginResources.ButtonTextCancel);
            return Task.FromResult(answer == PluginDialogResult.OK);
        }
    }
}
