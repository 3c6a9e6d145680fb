using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Evernote.EDAM.NoteStore
{
  /// <summary>
  /// Values are spaced by ten and rise with the access granted, from read-only to full access.
  /// </summary>
  public enum ShareRelationshipPrivilegeLevel
  {
    /// <summary>
    /// Read an entire notebook.
    /// </summary>
    READ_NOTEBOOK = 0,

    /// <summary>
    /// Read an entire notebook, and see the activity history and
    ///   restrictions on that notebook.
    /// </summary>
    READ_NOTEBOOK_PLUS_ACTIVITY = 10,
    /// <summary>
    /// Read and modify the entire notebook, and see its activity history and restrictions.
    /// </summary>
    MODIFY_NOTEBOOK_PLUS_ACTIVITY = 20,

    /// <summary>
    /// Full access, including the ability to invite other people to view
    ///   the notebook.
    /// </summary>
    FULL_ACCESS = 30
  }
}
