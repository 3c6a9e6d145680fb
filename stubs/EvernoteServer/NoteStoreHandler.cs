// Stand-in for the note service: the NoteStore calls the plug-in makes, answered from ServiceState.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.NoteStore;
using Evernote.EDAM.Type;

namespace EvernoteServer
{
    public partial class NoteStoreHandler : NoteStore.IAsync
    {
        private readonly ServiceState _state;

        public NoteStoreHandler(ServiceState state)
        {
            _state = state;
        }

        public Task<List<Notebook>> listNotebooks(string authenticationToken, CancellationToken cancellationToken)
            => Task.FromResult(_state.ListNotebooks(authenticationToken));

        public Task<Notebook> getNotebook(string authenticationToken, string guid, CancellationToken cancellationToken)
            => Task.FromResult(_state.GetNotebook(authenticationToken, guid));

        public Task<Notebook> getDefaultNotebook(string authenticationToken, CancellationToken cancellationToken)
            => Task.FromResult(_state.GetDefaultNotebook(authenticationToken));

        public Task<Notebook> createNotebook(string authenticationToken, Notebook notebook, CancellationToken cancellationToken)
            => Task.FromResult(_state.CreateNotebook(authenticationToken, notebook));

        public Task<Note> createNote(string authenticationToken, Note note, CancellationToken cancellationToken)
            => Task.FromResult(_state.CreateNote(authenticationToken, note));

        /// <summary>
        /// withResourcesRecognition and withResourcesAlternateData are not passed on. So any stored
        /// recognition and alternate data come back whether asked for or not, while the real
        /// service includes them only on request.
        /// </summary>
        public Task<Note> getNote(string authenticationToken, string guid, bool withContent, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, CancellationToken cancellationToken)
            => Task.FromResult(_state.GetNote(authenticationToken, guid, withContent, withResourcesData));

        private static Exception Unused()
        {
            return new NotSupportedException("The stand-in note service does not offer this call.");
        }
    }
}
