/*
 * Defines the request and reply structures for several remote NoteStore operations and converts
 * them to and from a Thrift TProtocol stream. Property setters also raise a matching flag in the
 * struct's __isset record. Those flags, checked together with null, decide what Equals,
 * GetHashCode, ToString, DeepCopy and WriteAsync treat as present. ReadAsync fills a new instance
 * by reading field headers until a Stop marker, dispatching on field ID and wire type and skipping
 * anything it does not recognise. The result structs hold one success slot and several exception
 * slots, and their writers emit at most one of them.
 */
#pragma warning disable CS1591

using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace Evernote.EDAM.NoteStore
{
    public partial class NoteStore
    {
        public partial class InternalStructs
        {
            public partial class findRelated_args : TBase, TUnionBase
            {
                /// <summary>
                /// Records which of the three arguments were assigned. Equals, GetHashCode and
                /// ToString below consult these flags, so an argument whose flag is false is
                /// ignored whatever value it holds.
                /// </summary>
                public struct Isset
                {
                    public bool authenticationToken;
                    public bool query;
                    public bool resultSpec;
                }

                /// <summary>
                /// Two instances are equal when every field has the same set flag and, for each
                /// flagged field, the values match under System.Object.Equals. Two flagged-but-null
                /// tokens therefore compare equal, and unflagged fields are never compared.
                /// Anything that is not a findRelated_args, null included, returns false before any
                /// field is examined.
                /// </summary>
                public override bool Equals(object that)
                {
                    if (that is not findRelated_args args)
                        return false;
                    if (ReferenceEquals(this, args))
                        return true;
                    // The three per-field clauses are joined with &&, so evaluation stops at the
                    // first field whose flag or value differs. Each clause passes either when the
                    // flag is false on both sides or when the flag is true on both sides and the
                    // values are equal.
                    return ((__isset.authenticationToken == args.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, args.AuthenticationToken)))) && ((__isset.query == args.__isset.query) && ((!__isset.query) || (System.Object.Equals(Query, args.Query)))) && ((__isset.resultSpec == args.__isset.resultSpec) && ((!__isset.resultSpec) || (System.Object.Equals(ResultSpec, args.ResultSpec))));
                }

                /// <summary>
                /// Starts from 157 and, for each field that is both flagged and non-null,
                /// multiplies the running value by 397 and adds that field's hash. For example,
                /// with only Query set and its hash equal to 5, the result is 157 * 397 + 5 =
                /// 62334. Flagged-but-null fields are skipped here, and Equals treats them as
                /// matching, so equal instances still hash alike.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    // unchecked lets the repeated multiplication by 397 wrap around in 32-bit
                    // arithmetic instead of throwing, even when the build has overflow checking
                    // enabled.
                    unchecked {
                        if ((AuthenticationToken != null) && __isset.authenticationToken)
                        {
                            hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
                        }
                        if ((Query != null) && __isset.query)
                        {
                            hashcode = (hashcode * 397) + Query.GetHashCode();
                        }
                        if ((ResultSpec != null) && __isset.resultSpec)
                        {
                            hashcode = (hashcode * 397) + ResultSpec.GetHashCode();
                        }
                    }
                    return hashcode;
                }

                /// <summary>
                /// Builds text such as findRelated_args(Query: ..., ResultSpec: ...), listing only
                /// fields that are flagged and non-null, in declaration order. With none present,
                /// the result is just findRelated_args().
                /// </summary>
                public override string ToString()
                {
                    var __sb = new System.Text.StringBuilder("findRelated_args(");
                    // Counts the entries appended so far. The post-increment test 0 < tmp142++ is
                    // false for the first entry and true after it, so a comma goes only between
                    // entries and never before the first or after the last.
                    int tmp142 = 0;
                    if ((AuthenticationToken != null) && __isset.authenticationToken)
                    {
                        if (0 < tmp142++) { __sb.Append(", "); }
                        __sb.Append("AuthenticationToken: ");
                        AuthenticationToken.ToString(__sb);
                    }
                    if ((Query != null) && __isset.query)
                    {
                        if (0 < tmp142++) { __sb.Append(", "); }
                        __sb.Append("Query: ");
                        Query.ToString(__sb);
                    }
                    if ((ResultSpec != null) && __isset.resultSpec)
                    {
                        if (0 < tmp142++) { __sb.Append(", "); }
                        __sb.Append("ResultSpec: ");
                        ResultSpec.ToString(__sb);
                    }
                    __sb.Append(')');
                    return __sb.ToString();
                }
            }


            /// <summary>
            /// Reply holder for the related lookup. Field ID 0 carries a RelatedResult, and IDs 1,
            /// 2 and 3 carry the user, system and not-found exception structs. Only values assigned
            /// through the properties are flagged, and the flags drive serialization, equality,
            /// hashing and copying.
            /// </summary>
            public class findRelated_result : TBase, TUnionBase
            {
                /// <summary>
                /// Backing stores for the four slots. Writing them directly instead of through the
                /// properties leaves the flags false, which hides the value from WriteAsync,
                /// Equals, GetHashCode, ToString and DeepCopy.
                /// </summary>
                private RelatedResult _success;
                private Evernote.EDAM.Error.EDAMUserException _userException;
                private Evernote.EDAM.Error.EDAMSystemException _systemException;
                private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;

                /// <summary>
                /// Public and mutable, so a caller can clear a flag to drop a slot from
                /// serialization and comparison without nulling its value. A caller can also raise
                /// a flag with no value, in which case WriteAsync emits nothing for that slot.
                /// </summary>
                public Isset __isset;
                /// <summary>
                /// Being a struct, the record is copied by value. All four flags start false on
                /// construction.
                /// </summary>
                public struct Isset
                {
                    public bool success;
                    public bool userException;
                    public bool systemException;
                    public bool notFoundException;
                }

                /// <summary>
                /// The setter raises the success flag even when assigned null, so Success = null
                /// still counts as present for Equals and for WriteAsync's choice of slot.
                /// </summary>
                public RelatedResult Success
                {
                    get => _success;
                    set
                    {
                        __isset.success = true;
                        this._success = value;
                    }
                }

                /// <summary>
                /// As with Success, any assignment, null included, flips userException to true.
                /// Only writing to __isset directly turns it back off.
                /// </summary>
                public Evernote.EDAM.Error.EDAMUserException UserException
                {
                    get => _userException;
                    set
                    {
                        __isset.userException = true;
                        this._userException = value;
                    }
                }

                /// <summary>
                /// Read and written as field ID 2 in this struct. In updateNoteIfUsnMatches_result,
                /// ID 2 belongs to the not-found slot instead.
                /// </summary>
                public Evernote.EDAM.Error.EDAMSystemException SystemException
                {
                    get => _systemException;
                    set
                    {
                        __isset.systemException = true;
                        this._systemException = value;
                    }
                }

                /// <summary>
                /// Read and written as field ID 3. The setter raises notFoundException whatever
                /// value it receives.
                /// </summary>
                public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException
                {
                    get => _notFoundException;
                    set
                    {
                        __isset.notFoundException = true;
                        this._notFoundException = value;
                    }
                }

                /// <summary>
                /// Leaves every slot null and every flag false. ReadAsync then raises flags only
                /// for fields actually found in the stream.
                /// </summary>
                public findRelated_result()
                {
                }

                /// <summary>
                /// Produces an independent copy. Each flagged, non-null slot is cloned through its
                /// own DeepCopy and cast back to its concrete type, and each flag is then copied
                /// verbatim. A source with success flagged but Success null thus yields a copy
                /// whose Success is null yet still flagged.
                /// </summary>
                public findRelated_result DeepCopy()
                {
                    var tmp143 = new findRelated_result();
                    if ((Success != null) && __isset.success)
                    {
                        tmp143.Success = (RelatedResult)this.Success.DeepCopy();
                    }
                    // The conditional assignment above is skipped when the value is null or
                    // unflagged. This line carries the flag over in that case, so
                    // flagged-with-null survives the copy instead of reverting to false.
                    tmp143.__isset.success = this.__isset.success;
                    if ((UserException != null) && __isset.userException)
                    {
                        tmp143.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
                    }
                    tmp143.__isset.userException = this.__isset.userException;
                    if ((SystemException != null) && __isset.systemException)
                    {
                        tmp143.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
                    }
                    tmp143.__isset.systemException = this.__isset.systemException;
                    if ((NotFoundException != null) && __isset.notFoundException)
                    {
                        tmp143.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
                    }
                    tmp143.__isset.notFoundException = this.__isset.notFoundException;
                    return tmp143;
                }

                /// <summary>
                /// Uses the same rule as the argument struct: flags must match slot by slot, and
                /// only flagged values are compared. A result carrying only Success and one
                /// carrying only UserException are therefore never equal.
                /// </summary>
                public override bool Equals(object that)
                {
                    if (that is not findRelated_result other)
                        return false;
                    if (ReferenceEquals(this, other))
                        return true;
                    // The four slot clauses are evaluated in ID order with short-circuit &&, so
                    // comparison ends at the first slot whose flag or value differs.
                    return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success)))) && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException)))) && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException)))) && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException))));
                }

                /// <summary>
                /// Fills this instance from iprot. It opens the struct, reads field headers until a
                /// Stop marker, and populates each slot whose ID and wire type match, assigning
                /// through the setters so flags are raised. If the stream holds several slot
                /// fields, several slots end up flagged. A field repeated in the stream overwrites
                /// the earlier value.
                /// </summary>
                public async System.Threading.Tasks.Task ReadAsync(TProtocol iprot, System.Threading.CancellationToken cancellationToken)
                {
                    // Depth is raised before any nested struct is read and lowered in the finally
                    // block, so the protocol's nesting counter stays balanced when a read throws
                    // or is cancelled.
                    iprot.IncrementRecursionDepth();
                    try
                    {
                        TField field;
                        await iprot.ReadStructBeginAsync(cancellationToken);
                        while (true)
                        {
                            field = await iprot.ReadFieldBeginAsync(cancellationToken);
                            // A Stop header marks the end of the struct and carries no payload, so
                            // the loop exits before the switch looks at the ID.
                            if (field.Type == TType.Stop)
                            {
                                break;
                            }
                            // Dispatch is by numeric field ID only; the field name in the header
                            // plays no part in choosing a slot.
                            switch (field.ID)
                            {
                                // ID 0 is the success slot. A new RelatedResult is assigned before
                                // its own ReadAsync runs, so the success flag is already raised
                                // even if that nested read throws partway.
                                case 0:
                                    if (field.Type == TType.Struct)
                                    {
                                        Success = new RelatedResult();
                                        await Success.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        // A known ID arriving with an unexpected wire type is
                                        // skipped rather than rejected. The slot keeps its
                                        // previous state, and the stream position moves past the
                                        // value.
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 1:
                                    if (field.Type == TType.Struct)
                                    {
                                        UserException = new Evernote.EDAM.Error.EDAMUserException();
                                        await UserException.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 2:
                                    if (field.Type == TType.Struct)
                                    {
                                        SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                                        await SystemException.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 3:
                                    if (field.Type == TType.Struct)
                                    {
                                        NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                                        await NotFoundException.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                // Unknown IDs are skipped whole, nested contents included, so
                                // extra fields in the stream do not disturb parsing of the fields
                                // that follow.
                                default:
                                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    break;
                            }

                            // Each ReadFieldBeginAsync is paired with one ReadFieldEndAsync,
                            // whether the field was consumed or skipped, before the next header is
                            // read.
                            await iprot.ReadFieldEndAsync(cancellationToken);
                        }

                        // Reached only after the Stop marker. The struct end is read before the
                        // finally block releases the depth count.
                        await iprot.ReadStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        iprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Serializes at most one slot, chosen as the first raised flag in the order
                /// success, userException, systemException, notFoundException, then writes the Stop
                /// marker and closes the struct. If that first raised flag belongs to a null value,
                /// nothing is written for it and later flags are not checked, so the output is an
                /// empty struct.
                /// </summary>
                public async System.Threading.Tasks.Task WriteAsync(TProtocol oprot, System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        // The name passed here is what WriteStructBeginAsync receives. Field names
                        // are also set below next to the numeric IDs, while ReadAsync in this
                        // class dispatches on ID and type alone.
                        var struc = new TStruct("findRelated_result");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        // One TField instance is reused; the chosen branch overwrites its Name,
                        // Type and ID before the single WriteFieldBeginAsync call.
                        var field = new TField();

                        // Because this is an else-if chain, when success and userException are
                        // both flagged only Success goes out, and the exception is dropped from
                        // the serialized form.
                        if (__isset.success)
                        {
                            if (Success != null)
                            {
                                field.Name = "Success";
                                field.Type = TType.Struct;
                                field.ID = 0;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await Success.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.userException)
                        {
                            if (UserException != null)
                            {
                                field.Name = "UserException";
                                field.Type = TType.Struct;
                                field.ID = 1;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await UserException.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.systemException)
                        {
                            if (SystemException != null)
                            {
                                field.Name = "SystemException";
                                field.Type = TType.Struct;
                                field.ID = 2;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await SystemException.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.notFoundException)
                        {
                            if (NotFoundException != null)
                            {
                                field.Name = "NotFoundException";
                                field.Type = TType.Struct;
                                field.ID = 3;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await NotFoundException.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        // The Stop marker is written even when no slot was emitted. A reader's
                        // field loop, like the one in ReadAsync above, ends only on that marker.
                        await oprot.WriteFieldStopAsync(cancellationToken);
                        await oprot.WriteStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        oprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Folds in every flagged, non-null slot with the 157/397 scheme, even though
                /// WriteAsync sends only one. Two results that differ only in a second flagged slot
                /// therefore usually hash differently, in step with Equals.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if ((Success != null) && __isset.success)
                        {
                            hashcode = (hashcode * 397) + Success.GetHashCode();
                        }
                        if ((UserException != null) && __isset.userException)
                        {
                            hashcode = (hashcode * 397) + UserException.GetHashCode();
                        }
                        if ((SystemException != null) && __isset.systemException)
                        {
                            hashcode = (hashcode * 397) + SystemException.GetHashCode();
                        }
                        if ((NotFoundException != null) && __isset.notFoundException)
                        {
                            hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
                        }
                    }
                    return hashcode;
                }

                /// <summary>
                /// Lists every flagged, non-null slot, not just the one WriteAsync would send. For
                /// example, it yields findRelated_result(Success: ...), or findRelated_result()
                /// when nothing is present.
                /// </summary>
                public override string ToString()
                {
                    var __sb = new System.Text.StringBuilder("findRelated_result(");
                    // Separator counter using the same post-increment test as in the argument
                    // struct: no comma before the first entry, one before each later entry.
                    int tmp144 = 0;
                    if ((Success != null) && __isset.success)
                    {
                        if (0 < tmp144++) { __sb.Append(", "); }
                        __sb.Append("Success: ");
                        Success.ToString(__sb);
                    }
                    if ((UserException != null) && __isset.userException)
                    {
                        if (0 < tmp144++) { __sb.Append(", "); }
                        __sb.Append("UserException: ");
                        UserException.ToString(__sb);
                    }
                    if ((SystemException != null) && __isset.systemException)
                    {
                        if (0 < tmp144++) { __sb.Append(", "); }
                        __sb.Append("SystemException: ");
                        SystemException.ToString(__sb);
                    }
                    if ((NotFoundException != null) && __isset.notFoundException)
                    {
                        if (0 < tmp144++) { __sb.Append(", "); }
                        __sb.Append("NotFoundException: ");
                        NotFoundException.ToString(__sb);
                    }
                    __sb.Append(')');
                    return __sb.ToString();
                }
            }


            /// <summary>
            /// Request arguments for the conditional note update. Field 1 is the authentication
            /// token string and field 2 is a nested Note struct, and each is written only when
            /// flagged and non-null.
            /// </summary>
            public class updateNoteIfUsnMatches_args : TBase, TUnionBase
            {
                /// <summary>
                /// Backing stores. Assign through the properties so the matching __isset flags are
                /// raised; otherwise WriteAsync leaves the value out.
                /// </summary>
                private string _authenticationToken;
                private Evernote.EDAM.Type.Note _note;

                /// <summary>
                /// Mutable flag record. Clearing a flag removes that argument from serialization,
                /// equality, hashing and text output without touching the stored value.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool authenticationToken;
                    public bool note;
                }

                /// <summary>
                /// The setter raises the flag even for null, but WriteAsync still omits a null
                /// token because it checks both the flag and the value.
                /// </summary>
                public string AuthenticationToken
                {
                    get => _authenticationToken;
                    set
                    {
                        __isset.authenticationToken = true;
                        this._authenticationToken = value;
                    }
                }

                /// <summary>
                /// Any assignment, null included, marks note as set. Equals then compares notes
                /// through System.Object.Equals, which defers to the Note type's own Equals when
                /// both are non-null.
                /// </summary>
                public Evernote.EDAM.Type.Note Note
                {
                    get => _note;
                    set
                    {
                        __isset.note = true;
                        this._note = value;
                    }
                }

                /// <summary>
                /// Both flags start false and both values null until a setter or ReadAsync assigns
                /// them.
                /// </summary>
                public updateNoteIfUsnMatches_args()
                {
                }

                /// <summary>
                /// The token string reference is shared rather than duplicated; .NET strings are
                /// immutable, so neither instance can alter the other's token. The Note is cloned
                /// through its own DeepCopy, so edits to the copy's note leave the source's note
                /// unchanged.
                /// </summary>
                public updateNoteIfUsnMatches_args DeepCopy()
                {
                    var tmp399 = new updateNoteIfUsnMatches_args();
                    if ((AuthenticationToken != null) && __isset.authenticationToken)
                    {
                        tmp399.AuthenticationToken = this.AuthenticationToken;
                    }
                    // Carries the source flag over after the conditional assignment. This covers a
                    // token that is flagged but null, which the branch above skips.
                    tmp399.__isset.authenticationToken = this.__isset.authenticationToken;
                    if ((Note != null) && __isset.note)
                    {
                        tmp399.Note = (Evernote.EDAM.Type.Note)this.Note.DeepCopy();
                    }
                    tmp399.__isset.note = this.__isset.note;
                    return tmp399;
                }

                /// <summary>
                /// Reads field 1 as a string and field 2 as a nested Note. Mismatched wire types
                /// and unknown IDs are skipped, and any field absent from the stream keeps its flag
                /// false.
                /// </summary>
                public async System.Threading.Tasks.Task ReadAsync(TProtocol iprot, System.Threading.CancellationToken cancellationToken)
                {
                    iprot.IncrementRecursionDepth();
                    try
                    {
                        TField field;
                        await iprot.ReadStructBeginAsync(cancellationToken);
                        while (true)
                        {
                            field = await iprot.ReadFieldBeginAsync(cancellationToken);
                            if (field.Type == TType.Stop)
                            {
                                break;
                            }
                            // Only IDs 1 and 2 are recognised here. There is no ID 0 in an
                            // argument struct, so a field with that ID falls to default and is
                            // skipped.
                            switch (field.ID)
                            {
                                case 1:
                                    if (field.Type == TType.String)
                                    {
                                        // Assigning through the property raises
                                        // authenticationToken for whatever string the protocol
                                        // returns.
                                        AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 2:
                                    if (field.Type == TType.Struct)
                                    {
                                        // The Note is created and assigned before its own
                                        // ReadAsync runs. If that nested read fails, the note flag
                                        // is already raised on a partly filled Note.
                                        Note = new Evernote.EDAM.Type.Note();
                                        await Note.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                default:
                                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    break;
                            }

                            // Closes the current field whether it was consumed or skipped, keeping
                            // begin and end calls paired for the protocol.
                            await iprot.ReadFieldEndAsync(cancellationToken);
                        }

                        await iprot.ReadStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        iprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Unlike the result structs, each argument here is written independently. Every
                /// field that is both flagged and non-null goes out in ID order, 1 then 2, followed
                /// by the Stop marker, so an instance with nothing set produces an empty struct.
                /// </summary>
                public async System.Threading.Tasks.Task WriteAsync(TProtocol oprot, System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        var struc = new TStruct("updateNoteIfUsnMatches_args");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        var field = new TField();
                        // Both conditions are required: a flagged null token and an unflagged
                        // non-null token are each left out of the output.
                        if ((AuthenticationToken != null) && __isset.authenticationToken)
                        {
                            field.Name = "authenticationToken";
                            field.Type = TType.String;
                            field.ID = 1;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                        // Checked separately from the token, so a request can carry a note without
                        // a token or a token without a note.
                        if ((Note != null) && __isset.note)
                        {
                            field.Name = "note";
                            field.Type = TType.Struct;
                            field.ID = 2;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await Note.WriteAsync(oprot, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                        // The Stop marker closes the field list so the reading side's header loop
                        // can end.
                        await oprot.WriteFieldStopAsync(cancellationToken);
                        await oprot.WriteStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        oprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Matches flags first and compares the token and note only where flagged. A token
                /// set on one side and unset on the other makes the instances unequal even if the
                /// other side's stored value is identical.
                /// </summary>
                public override bool Equals(object that)
                {
                    if (that is not updateNoteIfUsnMatches_args other)
                        return false;
                    if (ReferenceEquals(this, other))
                        return true;
                    return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken)))) && ((__isset.note == other.__isset.note) && ((!__isset.note) || (System.Object.Equals(Note, other.Note))));
                }

                /// <summary>
                /// With both fields set, the result is (157 * 397 + tokenHash) * 397 + noteHash,
                /// wrapped in 32-bit arithmetic. With only the note set, it is 62329 + noteHash.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if ((AuthenticationToken != null) && __isset.authenticationToken)
                        {
                            hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
                        }
                        if ((Note != null) && __isset.note)
                        {
                            hashcode = (hashcode * 397) + Note.GetHashCode();
                        }
                    }
                    return hashcode;
                }

                /// <summary>
                /// Produces updateNoteIfUsnMatches_args(AuthenticationToken: ..., Note: ...), with
                /// entries only for flagged, non-null fields, separated by commas through the
                /// tmp400 counter.
                /// </summary>
                public override string ToString()
                {
                    var __sb = new System.Text.StringBuilder("updateNoteIfUsnMatches_args(");
                    int tmp400 = 0;
                    if ((AuthenticationToken != null) && __isset.authenticationToken)
                    {
                        if (0 < tmp400++) { __sb.Append(", "); }
                        __sb.Append("AuthenticationToken: ");
                        AuthenticationToken.ToString(__sb);
                    }
                    if ((Note != null) && __isset.note)
                    {
                        if (0 < tmp400++) { __sb.Append(", "); }
                        __sb.Append("Note: ");
                        Note.ToString(__sb);
                    }
                    __sb.Append(')');
                    return __sb.ToString();
                }
            }


            /// <summary>
            /// Reply holder for the conditional update. Slot 0 holds an
            /// UpdateNoteIfUsnMatchesResult, and IDs 1, 2 and 3 hold the user, not-found and system
            /// exceptions. This ordering differs from findRelated_result, where the system
            /// exception takes ID 2.
            /// </summary>
            public class updateNoteIfUsnMatches_result : TBase, TUnionBase
            {
                private UpdateNoteIfUsnMatchesResult _success;
                private Evernote.EDAM.Error.EDAMUserException _userException;
                private Evernote.EDAM.Error.EDAMNotFoundException _notFoundException;
                private Evernote.EDAM.Error.EDAMSystemException _systemException;

                /// <summary>
                /// Public flag record. The four flags are independent, and WriteAsync consults them
                /// in ID order to pick the one slot it sends.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool success;
                    public bool userException;
                    public bool notFoundException;
                    public bool systemException;
                }

                /// <summary>
                /// Any assignment, null included, raises the success flag. That makes WriteAsync
                /// choose this slot ahead of every exception slot.
                /// </summary>
                public UpdateNoteIfUsnMatchesResult Success
                {
                    get => _success;
                    set
                    {
                        __isset.success = true;
                        this._success = value;
                    }
                }

                public Evernote.EDAM.Error.EDAMUserException UserException
                {
                    get => _userException;
                    set
                    {
                        __isset.userException = true;
                        this._userException = value;
                    }
                }

                /// <summary>
                /// Read from and written as field ID 2 in this struct, ahead of the system
                /// exception.
                /// </summary>
                public Evernote.EDAM.Error.EDAMNotFoundException NotFoundException
                {
                    get => _notFoundException;
                    set
                    {
                        __isset.notFoundException = true;
                        this._notFoundException = value;
                    }
                }

                /// <summary>
                /// Read from and written as field ID 3 here, and checked last in WriteAsync's
                /// else-if chain.
                /// </summary>
                public Evernote.EDAM.Error.EDAMSystemException SystemException
                {
                    get => _systemException;
                    set
                    {
                        __isset.systemException = true;
                        this._systemException = value;
                    }
                }

                public updateNoteIfUsnMatches_result()
                {
                }

                /// <summary>
                /// Clones each flagged, non-null slot through its own DeepCopy, then copies every
                /// flag verbatim. The copy's flags therefore match the source even for slots
                /// flagged with a null value.
                /// </summary>
                public updateNoteIfUsnMatches_result DeepCopy()
                {
                    var tmp423 = new updateNoteIfUsnMatches_result();
                    if ((Success != null) && __isset.success)
                    {
                        tmp423.Success = (UpdateNoteIfUsnMatchesResult)this.Success.DeepCopy();
                    }
                    tmp423.__isset.success = this.__isset.success;
                    if ((UserException != null) && __isset.userException)
                    {
                        tmp423.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
                    }
                    tmp423.__isset.userException = this.__isset.userException;
                    if ((NotFoundException != null) && __isset.notFoundException)
                    {
                        tmp423.NotFoundException = (Evernote.EDAM.Error.EDAMNotFoundException)this.NotFoundException.DeepCopy();
                    }
                    tmp423.__isset.notFoundException = this.__isset.notFoundException;
                    if ((SystemException != null) && __isset.systemException)
                    {
                        tmp423.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
                    }
                    tmp423.__isset.systemException = this.__isset.systemException;
                    return tmp423;
                }

                /// <summary>
                /// Uses the same header loop as findRelated_result, but IDs 2 and 3 map to the
                /// not-found and system exceptions respectively. A known ID with any other wire
                /// type is skipped and leaves that slot unchanged.
                /// </summary>
                public async System.Threading.Tasks.Task ReadAsync(TProtocol iprot, System.Threading.CancellationToken cancellationToken)
                {
                    iprot.IncrementRecursionDepth();
                    try
                    {
                        TField field;
                        await iprot.ReadStructBeginAsync(cancellationToken);
                        while (true)
                        {
                            field = await iprot.ReadFieldBeginAsync(cancellationToken);
                            if (field.Type == TType.Stop)
                            {
                                break;
                            }
                            // The ID-to-slot mapping here must agree with the IDs WriteAsync uses
                            // below, or a value written from one slot would come back in another.
                            switch (field.ID)
                            {
                                case 0:
                                    if (field.Type == TType.Struct)
                                    {
                                        // The result object is assigned before reading, so the
                                        // success flag is raised even if the nested read throws
                                        // partway.
                                        Success = new UpdateNoteIfUsnMatchesResult();
                                        await Success.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 1:
                                    if (field.Type == TType.Struct)
                                    {
                                        UserException = new Evernote.EDAM.Error.EDAMUserException();
                                        await UserException.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 2:
                                    if (field.Type == TType.Struct)
                                    {
                                        NotFoundException = new Evernote.EDAM.Error.EDAMNotFoundException();
                                        await NotFoundException.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 3:
                                    if (field.Type == TType.Struct)
                                    {
                                        SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                                        await SystemException.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                // Unrecognised IDs are skipped, leaving all slots and flags
                                // untouched.
                                default:
                                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    break;
                            }

                            await iprot.ReadFieldEndAsync(cancellationToken);
                        }

                        await iprot.ReadStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        iprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Emits only the first flagged slot in the order success, userException,
                /// notFoundException, systemException. If that slot's value is null, the struct is
                /// written with no fields. For example, flags success=false and userException=true
                /// with a UserException present produce exactly one field, with ID 1.
                /// </summary>
                public async System.Threading.Tasks.Task WriteAsync(TProtocol oprot, System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        var struc = new TStruct("updateNoteIfUsnMatches_result");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        // One TField is reused for whichever branch runs; its Name, Type and ID
                        // are set just before WriteFieldBeginAsync.
                        var field = new TField();

                        // With success and an exception both flagged, only the success field is
                        // written and the exception does not reach the stream.
                        if (__isset.success)
                        {
                            if (Success != null)
                            {
                                field.Name = "Success";
                                field.Type = TType.Struct;
                                field.ID = 0;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await Success.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.userException)
                        {
                            if (UserException != null)
                            {
                                field.Name = "UserException";
                                field.Type = TType.Struct;
                                field.ID = 1;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await UserException.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.notFoundException)
                        {
                            // Reached only when neither success nor userException is flagged. It
                            // writes ID 2, matching the not-found mapping in ReadAsync.
                            if (NotFoundException != null)
                            {
                                field.Name = "NotFoundException";
                                field.Type = TType.Struct;
                                field.ID = 2;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await NotFoundException.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.systemException)
                        {
                            if (SystemException != null)
                            {
                                field.Name = "SystemException";
                                field.Type = TType.Struct;
                                field.ID = 3;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await SystemException.WriteAsync(oprot, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        // Written whether or not a slot was emitted, so the output is always a
                        // well-formed struct that a reader can finish.
                        await oprot.WriteFieldStopAsync(cancellationToken);
                        await oprot.WriteStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        oprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Requires matching flags slot by slot and equal values where flagged,
                /// short-circuiting at the first mismatch in ID order.
                /// </summary>
                public override bool Equals(object that)
                {
                    if (that is not updateNoteIfUsnMatches_result other)
                        return false;
                    if (ReferenceEquals(this, other))
                        return true;
                    return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success)))) && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException)))) && ((__isset.notFoundException == other.__isset.notFoundException) && ((!__isset.notFoundException) || (System.Object.Equals(NotFoundException, other.NotFoundException)))) && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));
                }

                /// <summary>
                /// A single set slot with hash h gives 62329 + h whichever slot it is in. Results
                /// that differ only in which exception slot is set can therefore share a hash,
                /// while Equals still tells them apart.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if ((Success != null) && __isset.success)
                        {
                            hashcode = (hashcode * 397) + Success.GetHashCode();
                        }
                        if ((UserException != null) && __isset.userException)
                        {
                            hashcode = (hashcode * 397) + UserException.GetHashCode();
                        }
                        if ((NotFoundException != null) && __isset.notFoundException)
                        {
                            hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
                        }
                        if ((SystemException != null) && __isset.systemException)
                        {
                            hashcode = (hashcode * 397) + SystemException.GetHashCode();
                        }
                    }
                    return hashcode;
                }

                /// <summary>
                /// Lists all flagged, non-null slots in ID order, comma-separated, inside
                /// updateNoteIfUsnMatches_result( and ).
                /// </summary>
                public override string ToString()
                {
                    var __sb = new System.Text.StringBuilder("updateNoteIfUsnMatches_result(");
                    int tmp424 = 0;
                    if ((Success != null) && __isset.success)
                    {
                        if (0 < tmp424++) { __sb.Append(", "); }
                        __sb.Append("Success: ");
                        Success.ToString(__sb);
                    }
                    if ((UserException != null) && __isset.userException)
                    {
                        if (0 < tmp424++) { __sb.Append(", "); }
                        __sb.Append("UserException: ");
                        UserException.ToString(__sb);
                    }
                    if ((NotFoundException != null) && __isset.notFoundException)
                    {
                        if (0 < tmp424++) { __sb.Append(", "); }
                        __sb.Append("NotFoundException: ");
                        NotFoundException.ToString(__sb);
                    }
                    if ((SystemException != null) && __isset.systemException)
                    {
                        if (0 < tmp424++) { __sb.Append(", "); }
                        __sb.Append("SystemException: ");
                        SystemException.ToString(__sb);
                    }
                    __sb.Append(')');
                    return __sb.ToString();
                }
            }

            public partial class manageNotebookShares_args : TBase, TUnionBase
            {
                /// <summary>
                /// Backing stores for the token and the share-management parameters. The properties
                /// below raise the __isset flags when assigned.
                /// </summary>
                private string _authenticationToken;
                private ManageNotebookSharesParameters _parameters;

                /// <summary>
                /// Public flag record. Equality and copying decisions for this struct depend on
                /// these two flags rather than on null checks alone.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool authenticationToken;
                    public bool parameters;
                }

                public string AuthenticationToken
                {
                    get => _authenticationToken;
                    set
                    {
                        __isset.authenticationToken = true;
                        this._authenticationToken = value;
                    }
                }

                /// <summary>
                /// Any assignment, null included, marks parameters as set.
                /// </summary>
                public ManageNotebookSharesParameters Parameters
                {
                    get => _parameters;
                    set
                    {
                        __isset.parameters = true;
                        this._parameters = value;
                    }
                }

                /// <summary>
                /// Starts with both flags false and both values null.
                /// </summary>
                public manageNotebookShares_args()
                {
                }

                /// <summary>
                /// Shares the immutable token string and clones ManageNotebookSharesParameters
                /// through its own DeepCopy. It then copies both flags, so a field flagged with
                /// null stays flagged in the copy.
                /// </summary>
                public manageNotebookShares_args DeepCopy()
                {
                    var tmp603 = new manageNotebookShares_args();
                    if ((AuthenticationToken != null) && __isset.authenticationToken)
                    {
                        tmp603.AuthenticationToken = this.AuthenticationToken;
                    }
                    tmp603.__isset.authenticationToken = this.__isset.authenticationToken;
                    if ((Parameters != null) && __isset.parameters)
                    {
                        tmp603.Parameters = (ManageNotebookSharesParameters)this.Parameters.DeepCopy();
                    }
                    tmp603.__isset.parameters = this.__isset.parameters;
                    return tmp603;
                }

                /// <summary>
                /// Expects ID 1 as a string token and ID 2 as a nested
                /// ManageNotebookSharesParameters struct. Any other ID or wire type is skipped, and
                /// the depth counter is released in finally whatever happens.
                /// </summary>
                public async System.Threading.Tasks.Task ReadAsync(TProtocol iprot, System.Threading.CancellationToken cancellationToken)
                {
                    iprot.IncrementRecursionDepth();
                    try
                    {
                        TField field;
                        await iprot.ReadStructBeginAsync(cancellationToken);
                        while (true)
                        {
                            field = await iprot.ReadFieldBeginAsync(cancellationToken);
                            if (field.Type == TType.Stop)
                            {
                                break;
                            }
                            // Dispatch is by numeric ID; only 1 and 2 fill properties, and their
                            // setters raise the flags.
                            switch (field.ID)
                            {
                                case 1:
                                    if (field.Type == TType.String)
                                    {
                                        AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 2:
                                    if (field.Type == TType.Struct)
                                    {
                                        // Created and assigned before the nested read, so the
                                        // parameters flag is already raised if that read throws.
                                        Parameters = new ManageNotebookSharesParameters();
                                        await Parameters.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                // Any unrecognised ID is skipped whole, and parsing continues with
                                // the next header.
                                default:
                                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    break;
                            }

                            // Each consumed or skipped field is closed here before the next header
                            // is read.
                            await iprot.ReadFieldEndAsync(cancellationToken);
                        }

                        // Reached only after a Stop marker. The struct end is read before the
                        // finally block releases the depth count.
                        await iprot.ReadStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        iprot.DecrementRecursionDepth();
                    }
                }
            }
        }
    }
}
