/*
 * Exercises WebRequestRetryer.DoRequestAsync with two scripted collaborators. AnsweringRetryer
 * replaces the user prompt with queued answers and counts the prompts, and FlakyRequest throws
 * HttpRequestException a set number of times before returning a response with a chosen status. The
 * tests cover an immediate response, repeated retries, declining or cancelling, and a
 * TaskCanceledException passing straight through.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PluginCommon.Utils;
using Xunit;

namespace CamtasiaOnline.Tests
{
    public class WebRequestRetryerTests
    {
        /// <summary>
        /// Answers the retry prompt with the given answers in turn, standing in for the user.
        /// </summary>
        private sealed class AnsweringRetryer : WebRequestRetryer
        {
            private readonly Queue<bool> _answers;

            /// <summary>
            /// The base receives a plug-in context rooted at the working directory and a message
            /// text; these tests inspect neither.
            /// </summary>
            public AnsweringRetryer(params bool[] answers)
                : base(new FakePluginContext(Environment.CurrentDirectory), "Error connecting")
            {
                _answers = new Queue<bool>(answers);
            }

            public int Prompts { get; private set; }

            protected override Task<bool> AskRetryAsync()
            {
                Prompts++;
                // Dequeue throws once the answers run out, so a prompt beyond the scripted ones
                // fails the test.
                return Task.FromResult(_answers.Dequeue());
            }
        }

        /// <summary>
        /// A request that fails to connect the given number of times, then answers with the status.
        /// </summary>
        private sealed class FlakyRequest
        {
            private int _failuresLeft;
            private readonly HttpStatusCode _status;

            public FlakyRequest(int failures, HttpStatusCode status = HttpStatusCode.OK)
            {
                _failuresLeft = failures;
                _status = status;
            }

            public int Calls { get; private set; }

            public Task<HttpResponseMessage> Send()
            {
                Calls++;
                // Post-decrement: with two failures, calls one and two throw and call three
                // returns the response.
                if (_failuresLeft-- > 0)
                {
                    throw new HttpRequestException("connection refused");
                }

                return Task.FromResult(new HttpResponseMessage(_status));
            }
        }

        [Fact]
        public async Task AnyResponse_IsReturnedAtOnce_WithoutAPrompt()
        {
            var retryer = new AnsweringRetryer();
            // A server error status still counts as a response, so it comes back after one call
            // with no retry.
            var request = new FlakyRequest(0, HttpStatusCode.InternalServerError);

            var response = await retryer.DoRequestAsync(request.Send, CancellationToken.None);

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal(1, request.Calls);
            Assert.Equal(0, retryer.Prompts);
        }

        [Fact]
        public async Task ConnectionFailure_IsRepeatedWhileTheUserChoosesRetry()
        {
            var retryer = new AnsweringRetryer(true, true);
            var request = new FlakyRequest(2);

            var response = await retryer.DoRequestAsync(request.Send, CancellationToken.None);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(3, request.Calls);
            Assert.Equal(2, retryer.Prompts);
        }

        [Fact]
        public async Task ConnectionFailure_GivesNull_WhenTheUserCancels_OrTheOutputIsCancelled()
        {
            var declined = new AnsweringRetryer(true, false);
            var request = new FlakyRequest(5);
            Assert.Null(await declined.DoRequestAsync(request.Send, CancellationToken.None));
            // Five failures are scripted but the second answer declines, so the sequence is call,
            // yes, call, no, giving two calls and null.
            Assert.Equal(2, request.Calls);

            var unasked = new AnsweringRetryer();
            var cancelledRequest = new FlakyRequest(1);
            // With an already cancelled token, the first failure ends in null without asking the
            // user.
            Assert.Null(await unasked.DoRequestAsync(cancelledRequest.Send, new CancellationToken(true)));
            Assert.Equal(0, unasked.Prompts);
            Assert.Equal(1, cancelledRequest.Calls);
        }

        [Fact]
        public async Task Cancellation_PassesThrough()
        {
            var retryer = new AnsweringRetryer();

            await Assert.ThrowsAsync<TaskCanceledException>(() =>
                retryer.DoRequestAsync(() => throw new TaskCanceledException(), CancellationToken.None));
            Assert.Equal(0, retryer.Prompts);
        }
    }
}
