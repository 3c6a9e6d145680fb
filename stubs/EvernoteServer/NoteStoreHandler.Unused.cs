// Stand-in for the note service: the NoteStore calls the plug-in never makes. Each one refuses.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.NoteStore;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;

namespace EvernoteServer
{
  public partial class NoteStoreHandler
  {
    /// <summary>
    /// Every call in this part throws NotSupportedException through Unused, where the real note
    /// service answers it and reports failures as EDAM exceptions. Because these methods are not
    /// async, the exception is raised at the call itself, before any task exists.
    /// </summary>
    public Task<SyncState> getSyncState(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<SyncChunk> getFilteredSyncChunk(string authenticationToken, int afterUSN, int maxEntries, SyncChunkFilter filter, CancellationToken cancellationToken) => throw Unused();
    public Task<SyncState> getLinkedNotebookSyncState(string authenticationToken, LinkedNotebook linkedNotebook, CancellationToken cancellationToken) => throw Unused();
    public Task<SyncChunk> getLinkedNotebookSyncChunk(string authenticationToken, LinkedNotebook linkedNotebook, int afterUSN, int maxEntries, bool fullSyncOnly, CancellationToken cancellationToken) => throw Unused();
    public Task<List<Notebook>> listAccessibleBusinessNotebooks(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<int> updateNotebook(string authenticationToken, Notebook notebook, CancellationToken cancellationToken) => throw Unused();
    public Task<int> expungeNotebook(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<List<Tag>> listTags(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<List<Tag>> listTagsByNotebook(string authenticationToken, string notebookGuid, CancellationToken cancellationToken) => throw Unused();
    public Task<Tag> getTag(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<Tag> createTag(string authenticationToken, Tag tag, CancellationToken cancellationToken) => throw Unused();
    public Task<int> updateTag(string authenticationToken, Tag tag, CancellationToken cancellationToken) => throw Unused();
    public Task untagAll(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<int> expungeTag(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<List<SavedSearch>> listSearches(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<SavedSearch> getSearch(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<SavedSearch> createSearch(string authenticationToken, SavedSearch search, CancellationToken cancellationToken) => throw Unused();
    public Task<int> updateSearch(string authenticationToken, SavedSearch search, CancellationToken cancellationToken) => throw Unused();
    public Task<int> expungeSearch(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<int> findNoteOffset(string authenticationToken, NoteFilter filter, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<NotesMetadataList> findNotesMetadata(string authenticationToken, NoteFilter filter, int offset, int maxNotes, NotesMetadataResultSpec resultSpec, CancellationToken cancellationToken) => throw Unused();
    public Task<NoteCollectionCounts> findNoteCounts(string authenticationToken, NoteFilter filter, bool withTrash, CancellationToken cancellationToken) => throw Unused();
    public Task<Note> getNoteWithResultSpec(string authenticationToken, string guid, NoteResultSpec resultSpec, CancellationToken cancellationToken) => throw Unused();
    public Task<LazyMap> getNoteApplicationData(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<string> getNoteApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken) => throw Unused();
    public Task<int> setNoteApplicationDataEntry(string authenticationToken, string guid, string key, string value, CancellationToken cancellationToken) => throw Unused();
    public Task<int> unsetNoteApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken) => throw Unused();
    public Task<string> getNoteContent(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<string> getNoteSearchText(string authenticationToken, string guid, bool noteOnly, bool tokenizeForIndexing, CancellationToken cancellationToken) => throw Unused();
    public Task<string> getResourceSearchText(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<List<string>> getNoteTagNames(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<Note> updateNote(string authenticationToken, Note note, CancellationToken cancellationToken) => throw Unused();
    public Task<int> deleteNote(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<int> expungeNote(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<Note> copyNote(string authenticationToken, string noteGuid, string toNotebookGuid, CancellationToken cancellationToken) => throw Unused();
    public Task<List<NoteVersionId>> listNoteVersions(string authenticationToken, string noteGuid, CancellationToken cancellationToken) => throw Unused();
    public Task<Note> getNoteVersion(string authenticationToken, string noteGuid, int updateSequenceNum, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, CancellationToken cancellationToken) => throw Unused();
    public Task<Resource> getResource(string authenticationToken, string guid, bool withData, bool withRecognition, bool withAttributes, bool withAlternateData, CancellationToken cancellationToken) => throw Unused();
    public Task<LazyMap> getResourceApplicationData(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<string> getResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken) => throw Unused();
    public Task<int> setResourceApplicationDataEntry(string authenticationToken, string guid, string key, string value, CancellationToken cancellationToken) => throw Unused();
    public Task<int> unsetResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken) => throw Unused();
    public Task<int> updateResource(string authenticationToken, Resource resource, CancellationToken cancellationToken) => throw Unused();
    public Task<byte[]> getResourceData(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<Resource> getResourceByHash(string authenticationToken, string noteGuid, byte[] contentHash, bool withData, bool withRecognition, bool withAlternateData, CancellationToken cancellationToken) => throw Unused();
    public Task<byte[]> getResourceRecognition(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<byte[]> getResourceAlternateData(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<ResourceAttributes> getResourceAttributes(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<Notebook> getPublicNotebook(int userId, string publicUri, CancellationToken cancellationToken) => throw Unused();
    public Task<SharedNotebook> shareNotebook(string authenticationToken, SharedNotebook sharedNotebook, string message, CancellationToken cancellationToken) => throw Unused();
    public Task<CreateOrUpdateNotebookSharesResult> createOrUpdateNotebookShares(string authenticationToken, NotebookShareTemplate shareTemplate, CancellationToken cancellationToken) => throw Unused();
    public Task<int> updateSharedNotebook(string authenticationToken, SharedNotebook sharedNotebook, CancellationToken cancellationToken) => throw Unused();
    public Task<Notebook> setNotebookRecipientSettings(string authenticationToken, string notebookGuid, NotebookRecipientSettings recipientSettings, CancellationToken cancellationToken) => throw Unused();
    public Task<List<SharedNotebook>> listSharedNotebooks(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<LinkedNotebook> createLinkedNotebook(string authenticationToken, LinkedNotebook linkedNotebook, CancellationToken cancellationToken) => throw Unused();
    public Task<int> updateLinkedNotebook(string authenticationToken, LinkedNotebook linkedNotebook, CancellationToken cancellationToken) => throw Unused();
    public Task<List<LinkedNotebook>> listLinkedNotebooks(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<int> expungeLinkedNotebook(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<AuthenticationResult> authenticateToSharedNotebook(string shareKeyOrGlobalId, string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<SharedNotebook> getSharedNotebookByAuth(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task emailNote(string authenticationToken, NoteEmailParameters parameters, CancellationToken cancellationToken) => throw Unused();
    public Task<string> shareNote(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task stopSharingNote(string authenticationToken, string guid, CancellationToken cancellationToken) => throw Unused();
    public Task<AuthenticationResult> authenticateToSharedNote(string guid, string noteKey, string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<RelatedResult> findRelated(string authenticationToken, RelatedQuery query, RelatedResultSpec resultSpec, CancellationToken cancellationToken) => throw Unused();
    public Task<UpdateNoteIfUsnMatchesResult> updateNoteIfUsnMatches(string authenticationToken, Note note, CancellationToken cancellationToken) => throw Unused();
    public Task<ManageNotebookSharesResult> manageNotebookShares(string authenticationToken, ManageNotebookSharesParameters parameters, CancellationToken cancellationToken) => throw Unused();
    public Task<ShareRelationships> getNotebookShares(string authenticationToken, string notebookGuid, CancellationToken cancellationToken) => throw Unused();
  }
}
