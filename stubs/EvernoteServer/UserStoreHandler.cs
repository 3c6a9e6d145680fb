// Stand-in for the note service: the UserStore calls the plug-in makes, answered from ServiceState.
using System;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;

namespace EvernoteServer
{
    public partial class UserStoreHandler : UserStore.IAsync
    {
        private readonly ServiceState _state;

        public UserStoreHandler(ServiceState state)
        {
            _state = state;
        }

        /// <summary>
        /// Answers from the shared ServiceState rather than from the Evernote service.
        /// </summary>
        public Task<User> getUser(string authenticationToken, CancellationToken cancellationToken)
            => Task.FromResult(_state.GetUser(authenticationToken));

        private static Exception Unused()
        {
            return new NotSupportedException("The stand-in note service does not offer this call.");
        }
    }
}
