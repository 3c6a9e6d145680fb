/*
 * Declares the note service as asynchronous calls, each returning a Task of its result type, or a
 * bare Task when the call has no result. Every member ends with an optional CancellationToken.
 * Every member except getPublicNotebook takes an authentication token string, usually as its first
 * argument. Client gives matching signatures for the calls it implements, such as listNotebooks,
 * getNotebook and createNotebook, so a call has the same shape whether it is sent remotely or
 * served by an implementation.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Evernote.EDAM.Error;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;
namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore
  {
    /// <summary>
    /// The note service, one member per call; the AsyncProcessor hands each request to an implementation of it.
    /// </summary>
    public interface IAsync
    {
      /// <summary>
      /// Takes no cursor, unlike the chunk calls below, and returns a single SyncState.
      /// </summary>
      Task<SyncState> getSyncState(string authenticationToken, CancellationToken cancellationToken = default);

      /// <summary>
      /// afterUSN and maxEntries are plain ints with no range enforced by this interface; handling
      /// of zero or negative values is left to the implementation.
      /// </summary>
      Task<SyncChunk> getFilteredSyncChunk(string authenticationToken, int afterUSN, int maxEntries, SyncChunkFilter filter, CancellationToken cancellationToken = default);

      /// <summary>
      /// Takes the LinkedNotebook object itself rather than a guid string.
      /// </summary>
      Task<SyncState> getLinkedNotebookSyncState(string authenticationToken, LinkedNotebook linkedNotebook, CancellationToken cancellationToken = default);

      /// <summary>
      /// Adds a fullSyncOnly flag that getFilteredSyncChunk lacks and drops its SyncChunkFilter
      /// argument.
      /// </summary>
      Task<SyncChunk> getLinkedNotebookSyncChunk(string authenticationToken, LinkedNotebook linkedNotebook, int afterUSN, int maxEntries, bool fullSyncOnly, CancellationToken cancellationToken = default);

      /// <summary>
      /// Shares its exact signature with Client.listNotebooks.
      /// </summary>
      Task<List<Notebook>> listNotebooks(string authenticationToken, CancellationToken cancellationToken = default);

      Task<List<Notebook>> listAccessibleBusinessNotebooks(string authenticationToken, CancellationToken cancellationToken = default);

      /// <summary>
      /// guid is a plain string like the token, so swapping the two arguments still compiles.
      /// </summary>
      Task<Notebook> getNotebook(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<Notebook> getDefaultNotebook(string authenticationToken, CancellationToken cancellationToken = default);

      Task<Notebook> createNotebook(string authenticationToken, Notebook notebook, CancellationToken cancellationToken = default);

      /// <summary>
      /// The update and expunge members return Task&lt;int&gt; rather than the changed object.
      /// </summary>
      Task<int> updateNotebook(string authenticationToken, Notebook notebook, CancellationToken cancellationToken = default);

      Task<int> expungeNotebook(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<List<Tag>> listTags(string authenticationToken, CancellationToken cancellationToken = default);

      Task<List<Tag>> listTagsByNotebook(string authenticationToken, string notebookGuid, CancellationToken cancellationToken = default);

      Task<Tag> getTag(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<Tag> createTag(string authenticationToken, Tag tag, CancellationToken cancellationToken = default);

      Task<int> updateTag(string authenticationToken, Tag tag, CancellationToken cancellationToken = default);

      /// <summary>
      /// Returns a bare Task, so success is shown only by the absence of an exception.
      /// </summary>
      Task untagAll(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<int> expungeTag(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<List<SavedSearch>> listSearches(string authenticationToken, CancellationToken cancellationToken = default);

      Task<SavedSearch> getSearch(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<SavedSearch> createSearch(string authenticationToken, SavedSearch search, CancellationToken cancellationToken = default);

      Task<int> updateSearch(string authenticationToken, SavedSearch search, CancellationToken cancellationToken = default);

      Task<int> expungeSearch(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<int> findNoteOffset(string authenticationToken, NoteFilter filter, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// offset and maxNotes are ints passed alongside filter and resultSpec; as with the sync
      /// calls, no range is checked at this level.
      /// </summary>
      Task<NotesMetadataList> findNotesMetadata(string authenticationToken, NoteFilter filter, int offset, int maxNotes, NotesMetadataResultSpec resultSpec, CancellationToken cancellationToken = default);

      Task<NoteCollectionCounts> findNoteCounts(string authenticationToken, NoteFilter filter, bool withTrash, CancellationToken cancellationToken = default);

      /// <summary>
      /// Takes its options as one NoteResultSpec object, where getNote below takes them as separate
      /// bool arguments.
      /// </summary>
      Task<Note> getNoteWithResultSpec(string authenticationToken, string guid, NoteResultSpec resultSpec, CancellationToken cancellationToken = default);

      /// <summary>
      /// The four bool flags are positional and all of one type, so passing them in the wrong order
      /// compiles and silently asks for different data.
      /// </summary>
      Task<Note> getNote(string authenticationToken, string guid, bool withContent, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, CancellationToken cancellationToken = default);

      Task<LazyMap> getNoteApplicationData(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// The get, set and unset entry calls each address one key on one note; set and unset return
      /// an int while get returns the string value.
      /// </summary>
      Task<string> getNoteApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default);

      Task<int> setNoteApplicationDataEntry(string authenticationToken, string guid, string key, string value, CancellationToken cancellationToken = default);

      Task<int> unsetNoteApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default);

      Task<string> getNoteContent(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// noteOnly and tokenizeForIndexing are both bool, so their order matters just as with
      /// getNote's flags.
      /// </summary>
      Task<string> getNoteSearchText(string authenticationToken, string guid, bool noteOnly, bool tokenizeForIndexing, CancellationToken cancellationToken = default);

      Task<string> getResourceSearchText(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<List<string>> getNoteTagNames(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<Note> createNote(string authenticationToken, Note note, CancellationToken cancellationToken = default);

      Task<Note> updateNote(string authenticationToken, Note note, CancellationToken cancellationToken = default);

      Task<int> deleteNote(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<int> expungeNote(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// Both guids are strings, noteGuid first and toNotebookGuid second, and reversing them still
      /// compiles.
      /// </summary>
      Task<Note> copyNote(string authenticationToken, string noteGuid, string toNotebookGuid, CancellationToken cancellationToken = default);

      Task<List<NoteVersionId>> listNoteVersions(string authenticationToken, string noteGuid, CancellationToken cancellationToken = default);

      /// <summary>
      /// Selects a version by an int updateSequenceNum in addition to the note guid, then takes
      /// three positional bool flags.
      /// </summary>
      Task<Note> getNoteVersion(string authenticationToken, string noteGuid, int updateSequenceNum, bool withResourcesData, bool withResourcesRecognition, bool withResourcesAlternateData, CancellationToken cancellationToken = default);

      Task<Resource> getResource(string authenticationToken, string guid, bool withData, bool withRecognition, bool withAttributes, bool withAlternateData, CancellationToken cancellationToken = default);

      /// <summary>
      /// The resource application data calls mirror the note ones above, keyed by a resource guid
      /// instead.
      /// </summary>
      Task<LazyMap> getResourceApplicationData(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<string> getResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default);

      Task<int> setResourceApplicationDataEntry(string authenticationToken, string guid, string key, string value, CancellationToken cancellationToken = default);

      Task<int> unsetResourceApplicationDataEntry(string authenticationToken, string guid, string key, CancellationToken cancellationToken = default);

      Task<int> updateResource(string authenticationToken, Resource resource, CancellationToken cancellationToken = default);

      Task<byte[]> getResourceData(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// Finds a resource by its note's guid plus a byte-array content hash rather than by the
      /// resource's own guid.
      /// </summary>
      Task<Resource> getResourceByHash(string authenticationToken, string noteGuid, byte[] contentHash, bool withData, bool withRecognition, bool withAlternateData, CancellationToken cancellationToken = default);

      /// <summary>
      /// Client provides send_getResourceRecognition and recv_getResourceRecognition for this call,
      /// with the same byte[] result.
      /// </summary>
      Task<byte[]> getResourceRecognition(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<byte[]> getResourceAlternateData(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task<ResourceAttributes> getResourceAttributes(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// The only member without an authenticationToken parameter; it is addressed by an int userId
      /// and a publicUri string.
      /// </summary>
      Task<Notebook> getPublicNotebook(int userId, string publicUri, CancellationToken cancellationToken = default);

      Task<SharedNotebook> shareNotebook(string authenticationToken, SharedNotebook sharedNotebook, string message, CancellationToken cancellationToken = default);

      Task<CreateOrUpdateNotebookSharesResult> createOrUpdateNotebookShares(string authenticationToken, NotebookShareTemplate shareTemplate, CancellationToken cancellationToken = default);

      Task<int> updateSharedNotebook(string authenticationToken, SharedNotebook sharedNotebook, CancellationToken cancellationToken = default);

      Task<Notebook> setNotebookRecipientSettings(string authenticationToken, string notebookGuid, NotebookRecipientSettings recipientSettings, CancellationToken cancellationToken = default);

      Task<List<SharedNotebook>> listSharedNotebooks(string authenticationToken, CancellationToken cancellationToken = default);

      Task<LinkedNotebook> createLinkedNotebook(string authenticationToken, LinkedNotebook linkedNotebook, CancellationToken cancellationToken = default);

      Task<int> updateLinkedNotebook(string authenticationToken, LinkedNotebook linkedNotebook, CancellationToken cancellationToken = default);

      Task<List<LinkedNotebook>> listLinkedNotebooks(string authenticationToken, CancellationToken cancellationToken = default);

      Task<int> expungeLinkedNotebook(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// The token is the second argument here, after shareKeyOrGlobalId, unlike the token-first
      /// order of most members.
      /// </summary>
      Task<AuthenticationResult> authenticateToSharedNotebook(string shareKeyOrGlobalId, string authenticationToken, CancellationToken cancellationToken = default);

      Task<SharedNotebook> getSharedNotebookByAuth(string authenticationToken, CancellationToken cancellationToken = default);

      /// <summary>
      /// emailNote and stopSharingNote return bare Tasks, like untagAll.
      /// </summary>
      Task emailNote(string authenticationToken, NoteEmailParameters parameters, CancellationToken cancellationToken = default);

      Task<string> shareNote(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      Task stopSharingNote(string authenticationToken, string guid, CancellationToken cancellationToken = default);

      /// <summary>
      /// The token comes third, after guid and noteKey; all three are strings, so the compiler does
      /// not catch a misordering.
      /// </summary>
      Task<AuthenticationResult> authenticateToSharedNote(string guid, string noteKey, string authenticationToken, CancellationToken cancellationToken = default);

      Task<RelatedResult> findRelated(string authenticationToken, RelatedQuery query, RelatedResultSpec resultSpec, CancellationToken cancellationToken = default);

      /// <summary>
      /// Returns a dedicated result type instead of a Note, unlike updateNote.
      /// </summary>
      Task<UpdateNoteIfUsnMatchesResult> updateNoteIfUsnMatches(string authenticationToken, Note note, CancellationToken cancellationToken = default);

      Task<ManageNotebookSharesResult> manageNotebookShares(string authenticationToken, ManageNotebookSharesParameters parameters, CancellationToken cancellationToken = default);

      Task<ShareRelationships> getNotebookShares(string authenticationToken, string notebookGuid, CancellationToken cancellationToken = default);
    }
  }
}
