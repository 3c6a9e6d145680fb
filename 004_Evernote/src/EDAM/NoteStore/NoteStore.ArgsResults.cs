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
    public partial class InternalStructs
    {
      public partial class getFilteredSyncChunk_args : TBase, TUnionBase
      {
        public struct Isset { public bool authenticationToken; public bool afterUSN; public bool maxEntries; public bool filter; }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.I32:
                  AfterUSN = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 3 when field.Type == TType.I32:
                  MaxEntries = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 4 when field.Type == TType.Struct:
                  Filter = new SyncChunkFilter();
                  await Filter.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getFilteredSyncChunk_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.afterUSN)
            {
              await oprot.WriteFieldBeginAsync(new TField("afterUSN", TType.I32, 2), cancellationToken);
              await oprot.WriteI32Async(AfterUSN, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.maxEntries)
            {
              await oprot.WriteFieldBeginAsync(new TField("maxEntries", TType.I32, 3), cancellationToken);
              await oprot.WriteI32Async(MaxEntries, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Filter != null) && __isset.filter)
            {
              await oprot.WriteFieldBeginAsync(new TField("filter", TType.Struct, 4), cancellationToken);
              await Filter.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class getFilteredSyncChunk_result : TBase, TUnionBase
      {
        private SyncChunk _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public SyncChunk Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        public getFilteredSyncChunk_result DeepCopy()
        {
          var copy = new getFilteredSyncChunk_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new SyncChunk();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getFilteredSyncChunk_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getFilteredSyncChunk_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getFilteredSyncChunk_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getLinkedNotebookSyncState_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private LinkedNotebook _linkedNotebook;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public LinkedNotebook LinkedNotebook { get { return _linkedNotebook; } set { __isset.linkedNotebook = true; _linkedNotebook = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool linkedNotebook; }

        public getLinkedNotebookSyncState_args DeepCopy()
        {
          var copy = new getLinkedNotebookSyncState_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((LinkedNotebook != null) && __isset.linkedNotebook) copy.LinkedNotebook = LinkedNotebook.DeepCopy();
          copy.__isset.linkedNotebook = __isset.linkedNotebook;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  LinkedNotebook = new LinkedNotebook();
                  await LinkedNotebook.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getLinkedNotebookSyncState_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((LinkedNotebook != null) && __isset.linkedNotebook)
            {
              await oprot.WriteFieldBeginAsync(new TField("linkedNotebook", TType.Struct, 2), cancellationToken);
              await LinkedNotebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getLinkedNotebookSyncState_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.linkedNotebook || Equals(LinkedNotebook, other.LinkedNotebook));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((LinkedNotebook != null) && __isset.linkedNotebook) hashcode = (hashcode * 397) + LinkedNotebook.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getLinkedNotebookSyncState_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((LinkedNotebook != null) && __isset.linkedNotebook) { if (0 < count++) { sb.Append(", "); } sb.Append("LinkedNotebook: "); LinkedNotebook.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getLinkedNotebookSyncState_result : TBase, TUnionBase
      {
        private SyncState _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public SyncState Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new SyncState();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getLinkedNotebookSyncState_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class getNotebook_result : TBase, TUnionBase
      {
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Notebook();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class getDefaultNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        public getDefaultNotebook_args DeepCopy()
        {
          var copy = new getDefaultNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getDefaultNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getDefaultNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getDefaultNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getDefaultNotebook_result : TBase, TUnionBase
      {
        private Notebook _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public Notebook Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        public getDefaultNotebook_result DeepCopy()
        {
          var copy = new getDefaultNotebook_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Notebook();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getDefaultNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getDefaultNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getDefaultNotebook_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private Notebook _notebook;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public Notebook Notebook { get { return _notebook; } set { __isset.notebook = true; _notebook = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool notebook; }

        public createNotebook_args DeepCopy()
        {
          var copy = new createNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Notebook != null) && __isset.notebook) copy.Notebook = Notebook.DeepCopy();
          copy.__isset.notebook = __isset.notebook;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Notebook = new Notebook();
                  await Notebook.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Notebook != null) && __isset.notebook)
            {
              await oprot.WriteFieldBeginAsync(new TField("notebook", TType.Struct, 2), cancellationToken);
              await Notebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.notebook || Equals(Notebook, other.Notebook));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Notebook != null) && __isset.notebook) hashcode = (hashcode * 397) + Notebook.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Notebook != null) && __isset.notebook) { if (0 < count++) { sb.Append(", "); } sb.Append("Notebook: "); Notebook.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createNotebook_result : TBase, TUnionBase
      {
        private Notebook _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Notebook Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public createNotebook_result DeepCopy()
        {
          var copy = new createNotebook_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Notebook();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createNotebook_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private Notebook _notebook;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public Notebook Notebook { get { return _notebook; } set { __isset.notebook = true; _notebook = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool notebook; }

        public updateNotebook_args DeepCopy()
        {
          var copy = new updateNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Notebook != null) && __isset.notebook) copy.Notebook = Notebook.DeepCopy();
          copy.__isset.notebook = __isset.notebook;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Notebook = new Notebook();
                  await Notebook.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Notebook != null) && __isset.notebook)
            {
              await oprot.WriteFieldBeginAsync(new TField("notebook", TType.Struct, 2), cancellationToken);
              await Notebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is updateNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.notebook || Equals(Notebook, other.Notebook));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Notebook != null) && __isset.notebook) hashcode = (hashcode * 397) + Notebook.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("updateNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Notebook != null) && __isset.notebook) { if (0 < count++) { sb.Append(", "); } sb.Append("Notebook: "); Notebook.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateNotebook_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public updateNotebook_result DeepCopy()
        {
          var copy = new updateNotebook_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateNotebook_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is updateNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("updateNotebook_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class expungeNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public expungeNotebook_args DeepCopy()
        {
          var copy = new expungeNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is expungeNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("expungeNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class expungeNotebook_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public expungeNotebook_result DeepCopy()
        {
          var copy = new expungeNotebook_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeNotebook_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is expungeNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("expungeNotebook_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listTags_args : TBase, TUnionBase
      {
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        public listTags_args DeepCopy()
        {
          var copy = new listTags_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listTags_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listTags_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listTags_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listTags_result : TBase, TUnionBase
      {
        private List<Tag> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public List<Tag> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        public listTags_result DeepCopy()
        {
          var copy = new listTags_result();
          if ((Success != null) && __isset.success) copy.Success = Success.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.List:
                  var _list1005 = await iprot.ReadListBeginAsync(cancellationToken);
                  Success = new List<Tag>(_list1005.Count);
                  for (int _i1006 = 0; _i1006 < _list1005.Count; ++_i1006)
                  {
                    Tag _elem1007;
                    _elem1007 = new Tag();
                    await _elem1007.ReadAsync(iprot, cancellationToken);
                    Success.Add(_elem1007);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listTags_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.List, 0), cancellationToken);
              await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
              foreach (Tag _iter1008 in Success)
              {
                await _iter1008.WriteAsync(oprot, cancellationToken);
              }
              await oprot.WriteListEndAsync(cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listTags_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || TCollections.Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listTags_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listTagsByNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _notebookGuid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string NotebookGuid { get { return _notebookGuid; } set { __isset.notebookGuid = true; _notebookGuid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool notebookGuid; }

        public listTagsByNotebook_args DeepCopy()
        {
          var copy = new listTagsByNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((NotebookGuid != null) && __isset.notebookGuid) copy.NotebookGuid = NotebookGuid;
          copy.__isset.notebookGuid = __isset.notebookGuid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  NotebookGuid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listTagsByNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((NotebookGuid != null) && __isset.notebookGuid)
            {
              await oprot.WriteFieldBeginAsync(new TField("notebookGuid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(NotebookGuid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listTagsByNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.notebookGuid || Equals(NotebookGuid, other.NotebookGuid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((NotebookGuid != null) && __isset.notebookGuid) hashcode = (hashcode * 397) + NotebookGuid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listTagsByNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((NotebookGuid != null) && __isset.notebookGuid) { if (0 < count++) { sb.Append(", "); } sb.Append("NotebookGuid: "); NotebookGuid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listTagsByNotebook_result : TBase, TUnionBase
      {
        private List<Tag> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public List<Tag> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public listTagsByNotebook_result DeepCopy()
        {
          var copy = new listTagsByNotebook_result();
          if ((Success != null) && __isset.success) copy.Success = Success.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.List:
                  var _list1009 = await iprot.ReadListBeginAsync(cancellationToken);
                  Success = new List<Tag>(_list1009.Count);
                  for (int _i1010 = 0; _i1010 < _list1009.Count; ++_i1010)
                  {
                    Tag _elem1011;
                    _elem1011 = new Tag();
                    await _elem1011.ReadAsync(iprot, cancellationToken);
                    Success.Add(_elem1011);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listTagsByNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.List, 0), cancellationToken);
              await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
              foreach (Tag _iter1012 in Success)
              {
                await _iter1012.WriteAsync(oprot, cancellationToken);
              }
              await oprot.WriteListEndAsync(cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listTagsByNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || TCollections.Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listTagsByNotebook_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getTag_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getTag_args DeepCopy()
        {
          var copy = new getTag_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getTag_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getTag_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getTag_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getTag_result : TBase, TUnionBase
      {
        private Tag _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Tag Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getTag_result DeepCopy()
        {
          var copy = new getTag_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Tag();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getTag_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getTag_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getTag_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createTag_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private Tag _tag;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public Tag Tag { get { return _tag; } set { __isset.tag = true; _tag = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool tag; }

        public createTag_args DeepCopy()
        {
          var copy = new createTag_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Tag != null) && __isset.tag) copy.Tag = Tag.DeepCopy();
          copy.__isset.tag = __isset.tag;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Tag = new Tag();
                  await Tag.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createTag_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Tag != null) && __isset.tag)
            {
              await oprot.WriteFieldBeginAsync(new TField("tag", TType.Struct, 2), cancellationToken);
              await Tag.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createTag_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.tag || Equals(Tag, other.Tag));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Tag != null) && __isset.tag) hashcode = (hashcode * 397) + Tag.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createTag_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Tag != null) && __isset.tag) { if (0 < count++) { sb.Append(", "); } sb.Append("Tag: "); Tag.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createTag_result : TBase, TUnionBase
      {
        private Tag _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Tag Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }

        public Isset __isset;
      }

      public partial class untagAll_result : TBase, TUnionBase
      {
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public struct Isset { public bool userException; public bool systemException; public bool notFoundException; }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("untagAll_result"), cancellationToken);
            if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class expungeTag_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public expungeTag_args DeepCopy()
        {
          var copy = new expungeTag_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeTag_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is expungeTag_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("expungeTag_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class expungeTag_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public expungeTag_result DeepCopy()
        {
          var copy = new expungeTag_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeTag_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is expungeTag_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("expungeTag_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listSearches_args : TBase, TUnionBase
      {
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        public listSearches_args DeepCopy()
        {
          var copy = new listSearches_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listSearches_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listSearches_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listSearches_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listSearches_result : TBase, TUnionBase
      {
        private List<SavedSearch> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public List<SavedSearch> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
      }

      public partial class expungeSearch_result : TBase, TUnionBase
      {
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeSearch_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class findNoteOffset_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private NoteFilter _filter;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public NoteFilter Filter { get { return _filter; } set { __isset.filter = true; _filter = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool filter; public bool guid; }

        public findNoteOffset_args DeepCopy()
        {
          var copy = new findNoteOffset_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Filter != null) && __isset.filter) copy.Filter = Filter.DeepCopy();
          copy.__isset.filter = __isset.filter;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Filter = new NoteFilter();
                  await Filter.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findNoteOffset_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Filter != null) && __isset.filter)
            {
              await oprot.WriteFieldBeginAsync(new TField("filter", TType.Struct, 2), cancellationToken);
              await Filter.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is findNoteOffset_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.filter || Equals(Filter, other.Filter)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Filter != null) && __isset.filter) hashcode = (hashcode * 397) + Filter.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("findNoteOffset_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Filter != null) && __isset.filter) { if (0 < count++) { sb.Append(", "); } sb.Append("Filter: "); Filter.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class findNoteOffset_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public findNoteOffset_result DeepCopy()
        {
          var copy = new findNoteOffset_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findNoteOffset_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is findNoteOffset_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("findNoteOffset_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class findNotesMetadata_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private NoteFilter _filter;
        private int _offset;
        private int _maxNotes;
        private NotesMetadataResultSpec _resultSpec;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public NoteFilter Filter { get { return _filter; } set { __isset.filter = true; _filter = value; } }
        public int Offset { get { return _offset; } set { __isset.offset = true; _offset = value; } }
        public int MaxNotes { get { return _maxNotes; } set { __isset.maxNotes = true; _maxNotes = value; } }
        public NotesMetadataResultSpec ResultSpec { get { return _resultSpec; } set { __isset.resultSpec = true; _resultSpec = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool filter; public bool offset; public bool maxNotes; public bool resultSpec; }

        public findNotesMetadata_args DeepCopy()
        {
          var copy = new findNotesMetadata_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Filter != null) && __isset.filter) copy.Filter = Filter.DeepCopy();
          copy.__isset.filter = __isset.filter;
          if (__isset.offset) copy.Offset = Offset;
          copy.__isset.offset = __isset.offset;
          if (__isset.maxNotes) copy.MaxNotes = MaxNotes;
          copy.__isset.maxNotes = __isset.maxNotes;
          if ((ResultSpec != null) && __isset.resultSpec) copy.ResultSpec = ResultSpec.DeepCopy();
          copy.__isset.resultSpec = __isset.resultSpec;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Filter = new NoteFilter();
                  await Filter.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.I32:
                  Offset = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 4 when field.Type == TType.I32:
                  MaxNotes = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 5 when field.Type == TType.Struct:
                  ResultSpec = new NotesMetadataResultSpec();
                  await ResultSpec.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findNotesMetadata_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Filter != null) && __isset.filter)
            {
              await oprot.WriteFieldBeginAsync(new TField("filter", TType.Struct, 2), cancellationToken);
              await Filter.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.offset)
            {
              await oprot.WriteFieldBeginAsync(new TField("offset", TType.I32, 3), cancellationToken);
              await oprot.WriteI32Async(Offset, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.maxNotes)
            {
              await oprot.WriteFieldBeginAsync(new TField("maxNotes", TType.I32, 4), cancellationToken);
              await oprot.WriteI32Async(MaxNotes, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((ResultSpec != null) && __isset.resultSpec)
            {
              await oprot.WriteFieldBeginAsync(new TField("resultSpec", TType.Struct, 5), cancellationToken);
              await ResultSpec.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is findNotesMetadata_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.filter || Equals(Filter, other.Filter)) &&
            (!__isset.offset || Equals(Offset, other.Offset)) &&
            (!__isset.maxNotes || Equals(MaxNotes, other.MaxNotes)) &&
            (!__isset.resultSpec || Equals(ResultSpec, other.ResultSpec));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Filter != null) && __isset.filter) hashcode = (hashcode * 397) + Filter.GetHashCode();
            if (__isset.offset) hashcode = (hashcode * 397) + Offset.GetHashCode();
            if (__isset.maxNotes) hashcode = (hashcode * 397) + MaxNotes.GetHashCode();
            if ((ResultSpec != null) && __isset.resultSpec) hashcode = (hashcode * 397) + ResultSpec.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("findNotesMetadata_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Filter != null) && __isset.filter) { if (0 < count++) { sb.Append(", "); } sb.Append("Filter: "); Filter.ToString(sb); }
          if (__isset.offset) { if (0 < count++) { sb.Append(", "); } sb.Append("Offset: "); Offset.ToString(sb); }
          if (__isset.maxNotes) { if (0 < count++) { sb.Append(", "); } sb.Append("MaxNotes: "); MaxNotes.ToString(sb); }
          if ((ResultSpec != null) && __isset.resultSpec) { if (0 < count++) { sb.Append(", "); } sb.Append("ResultSpec: "); ResultSpec.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class findNotesMetadata_result : TBase, TUnionBase
      {
        private NotesMetadataList _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public NotesMetadataList Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public findNotesMetadata_result DeepCopy()
        {
          var copy = new findNotesMetadata_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new NotesMetadataList();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findNotesMetadata_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is findNotesMetadata_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("findNotesMetadata_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class findNoteCounts_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private NoteFilter _filter;
        private bool _withTrash;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public NoteFilter Filter { get { return _filter; } set { __isset.filter = true; _filter = value; } }
        public bool WithTrash { get { return _withTrash; } set { __isset.withTrash = true; _withTrash = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool filter; public bool withTrash; }

        public findNoteCounts_args DeepCopy()
        {
          var copy = new findNoteCounts_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Filter != null) && __isset.filter) copy.Filter = Filter.DeepCopy();
          copy.__isset.filter = __isset.filter;
          if (__isset.withTrash) copy.WithTrash = WithTrash;
          copy.__isset.withTrash = __isset.withTrash;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Filter = new NoteFilter();
                  await Filter.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Bool:
                  WithTrash = await iprot.ReadBoolAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findNoteCounts_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Filter != null) && __isset.filter)
            {
              await oprot.WriteFieldBeginAsync(new TField("filter", TType.Struct, 2), cancellationToken);
              await Filter.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.withTrash)
            {
              await oprot.WriteFieldBeginAsync(new TField("withTrash", TType.Bool, 3), cancellationToken);
              await oprot.WriteBoolAsync(WithTrash, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is findNoteCounts_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.filter || Equals(Filter, other.Filter)) &&
            (!__isset.withTrash || Equals(WithTrash, other.WithTrash));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Filter != null) && __isset.filter) hashcode = (hashcode * 397) + Filter.GetHashCode();
            if (__isset.withTrash) hashcode = (hashcode * 397) + WithTrash.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("findNoteCounts_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Filter != null) && __isset.filter) { if (0 < count++) { sb.Append(", "); } sb.Append("Filter: "); Filter.ToString(sb); }
          if (__isset.withTrash) { if (0 < count++) { sb.Append(", "); } sb.Append("WithTrash: "); WithTrash.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class findNoteCounts_result : TBase, TUnionBase
      {
        private NoteCollectionCounts _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public NoteCollectionCounts Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new NoteCollectionCounts();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findNoteCounts_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class getNote_args : TBase, TUnionBase
      {
        public struct Isset { public bool authenticationToken; public bool guid; public bool withContent; public bool withResourcesData; public bool withResourcesRecognition; public bool withResourcesAlternateData; }
      }

      public partial class getNote_result : TBase, TUnionBase
      {
        private Note _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Note Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getNote_result DeepCopy()
        {
          var copy = new getNote_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Note();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNote_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNote_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteApplicationData_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getNoteApplicationData_args DeepCopy()
        {
          var copy = new getNoteApplicationData_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteApplicationData_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteApplicationData_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteApplicationData_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteApplicationData_result : TBase, TUnionBase
      {
        private LazyMap _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public LazyMap Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getNoteApplicationData_result DeepCopy()
        {
          var copy = new getNoteApplicationData_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new LazyMap();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteApplicationData_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteApplicationData_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteApplicationData_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteApplicationDataEntry_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private string _key;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string Key { get { return _key; } set { __isset.key = true; _key = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool key; }

        public getNoteApplicationDataEntry_args DeepCopy()
        {
          var copy = new getNoteApplicationDataEntry_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((Key != null) && __isset.key) copy.Key = Key;
          copy.__isset.key = __isset.key;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Key = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteApplicationDataEntry_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Key != null) && __isset.key)
            {
              await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Key, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteApplicationDataEntry_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.key || Equals(Key, other.Key));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteApplicationDataEntry_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteApplicationDataEntry_result : TBase, TUnionBase
      {
        private string _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public string Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getNoteApplicationDataEntry_result DeepCopy()
        {
          var copy = new getNoteApplicationDataEntry_result();
          if ((Success != null) && __isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteApplicationDataEntry_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteStringAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteApplicationDataEntry_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteApplicationDataEntry_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class setNoteApplicationDataEntry_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private string _key;
        private string _value;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string Key { get { return _key; } set { __isset.key = true; _key = value; } }
        public string Value { get { return _value; } set { __isset.value = true; _value = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool key; public bool value; }

        public setNoteApplicationDataEntry_args DeepCopy()
        {
          var copy = new setNoteApplicationDataEntry_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((Key != null) && __isset.key) copy.Key = Key;
          copy.__isset.key = __isset.key;
          if ((Value != null) && __isset.value) copy.Value = Value;
          copy.__isset.value = __isset.value;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Key = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 4 when field.Type == TType.String:
                  Value = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("setNoteApplicationDataEntry_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Key != null) && __isset.key)
            {
              await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Key, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Value != null) && __isset.value)
            {
              await oprot.WriteFieldBeginAsync(new TField("value", TType.String, 4), cancellationToken);
              await oprot.WriteStringAsync(Value, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is setNoteApplicationDataEntry_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.key || Equals(Key, other.Key)) &&
            (!__isset.value || Equals(Value, other.Value));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
            if ((Value != null) && __isset.value) hashcode = (hashcode * 397) + Value.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("setNoteApplicationDataEntry_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
          if ((Value != null) && __isset.value) { if (0 < count++) { sb.Append(", "); } sb.Append("Value: "); Value.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class setNoteApplicationDataEntry_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public setNoteApplicationDataEntry_result DeepCopy()
        {
          var copy = new setNoteApplicationDataEntry_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("setNoteApplicationDataEntry_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is setNoteApplicationDataEntry_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("setNoteApplicationDataEntry_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class unsetNoteApplicationDataEntry_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private string _key;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string Key { get { return _key; } set { __isset.key = true; _key = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool key; }

        public unsetNoteApplicationDataEntry_args DeepCopy()
        {
          var copy = new unsetNoteApplicationDataEntry_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((Key != null) && __isset.key) copy.Key = Key;
          copy.__isset.key = __isset.key;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Key = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("unsetNoteApplicationDataEntry_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Key != null) && __isset.key)
            {
              await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Key, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is unsetNoteApplicationDataEntry_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.key || Equals(Key, other.Key));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("unsetNoteApplicationDataEntry_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class unsetNoteApplicationDataEntry_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public unsetNoteApplicationDataEntry_result DeepCopy()
        {
          var copy = new unsetNoteApplicationDataEntry_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("unsetNoteApplicationDataEntry_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is unsetNoteApplicationDataEntry_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("unsetNoteApplicationDataEntry_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteContent_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getNoteContent_args DeepCopy()
        {
          var copy = new getNoteContent_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteContent_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteContent_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteContent_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteContent_result : TBase, TUnionBase
      {
        private string _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public string Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getNoteContent_result DeepCopy()
        {
          var copy = new getNoteContent_result();
          if ((Success != null) && __isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteContent_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteStringAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteContent_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteContent_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteSearchText_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private bool _noteOnly;
        private bool _tokenizeForIndexing;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public bool NoteOnly { get { return _noteOnly; } set { __isset.noteOnly = true; _noteOnly = value; } }
        public bool TokenizeForIndexing { get { return _tokenizeForIndexing; } set { __isset.tokenizeForIndexing = true; _tokenizeForIndexing = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool noteOnly; public bool tokenizeForIndexing; }

        public getNoteSearchText_args DeepCopy()
        {
          var copy = new getNoteSearchText_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if (__isset.noteOnly) copy.NoteOnly = NoteOnly;
          copy.__isset.noteOnly = __isset.noteOnly;
          if (__isset.tokenizeForIndexing) copy.TokenizeForIndexing = TokenizeForIndexing;
          copy.__isset.tokenizeForIndexing = __isset.tokenizeForIndexing;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.Bool:
                  NoteOnly = await iprot.ReadBoolAsync(cancellationToken);
                  break;
                case 4 when field.Type == TType.Bool:
                  TokenizeForIndexing = await iprot.ReadBoolAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteSearchText_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.noteOnly)
            {
              await oprot.WriteFieldBeginAsync(new TField("noteOnly", TType.Bool, 3), cancellationToken);
              await oprot.WriteBoolAsync(NoteOnly, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if (__isset.tokenizeForIndexing)
            {
              await oprot.WriteFieldBeginAsync(new TField("tokenizeForIndexing", TType.Bool, 4), cancellationToken);
              await oprot.WriteBoolAsync(TokenizeForIndexing, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteSearchText_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.noteOnly || Equals(NoteOnly, other.NoteOnly)) &&
            (!__isset.tokenizeForIndexing || Equals(TokenizeForIndexing, other.TokenizeForIndexing));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if (__isset.noteOnly) hashcode = (hashcode * 397) + NoteOnly.GetHashCode();
            if (__isset.tokenizeForIndexing) hashcode = (hashcode * 397) + TokenizeForIndexing.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteSearchText_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if (__isset.noteOnly) { if (0 < count++) { sb.Append(", "); } sb.Append("NoteOnly: "); NoteOnly.ToString(sb); }
          if (__isset.tokenizeForIndexing) { if (0 < count++) { sb.Append(", "); } sb.Append("TokenizeForIndexing: "); TokenizeForIndexing.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteSearchText_result : TBase, TUnionBase
      {
        private string _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public string Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getNoteSearchText_result DeepCopy()
        {
          var copy = new getNoteSearchText_result();
          if ((Success != null) && __isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteSearchText_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteStringAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteSearchText_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteSearchText_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceSearchText_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getResourceSearchText_args DeepCopy()
        {
          var copy = new getResourceSearchText_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceSearchText_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceSearchText_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceSearchText_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceSearchText_result : TBase, TUnionBase
      {
        private string _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public string Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getResourceSearchText_result DeepCopy()
        {
          var copy = new getResourceSearchText_result();
          if ((Success != null) && __isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceSearchText_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteStringAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceSearchText_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceSearchText_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteTagNames_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getNoteTagNames_args DeepCopy()
        {
          var copy = new getNoteTagNames_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteTagNames_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteTagNames_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteTagNames_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getNoteTagNames_result : TBase, TUnionBase
      {
        private List<string> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public List<string> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getNoteTagNames_result DeepCopy()
        {
          var copy = new getNoteTagNames_result();
          if ((Success != null) && __isset.success) copy.Success = new List<string>(Success);
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.List:
                  var _list1013 = await iprot.ReadListBeginAsync(cancellationToken);
                  Success = new List<string>(_list1013.Count);
                  for (int _i1014 = 0; _i1014 < _list1013.Count; ++_i1014)
                  {
                    string _elem1015;
                    _elem1015 = await iprot.ReadStringAsync(cancellationToken);
                    Success.Add(_elem1015);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getNoteTagNames_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.List, 0), cancellationToken);
              await oprot.WriteListBeginAsync(new TList(TType.String, Success.Count), cancellationToken);
              foreach (string _iter1016 in Success)
              {
                await oprot.WriteStringAsync(_iter1016, cancellationToken);
              }
              await oprot.WriteListEndAsync(cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getNoteTagNames_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || TCollections.Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getNoteTagNames_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private Note _note;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public Note Note { get { return _note; } set { __isset.note = true; _note = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool note; }

        public createNote_args DeepCopy()
        {
          var copy = new createNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Note != null) && __isset.note) copy.Note = Note.DeepCopy();
          copy.__isset.note = __isset.note;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Note = new Note();
                  await Note.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Note != null) && __isset.note)
            {
              await oprot.WriteFieldBeginAsync(new TField("note", TType.Struct, 2), cancellationToken);
              await Note.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.note || Equals(Note, other.Note));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Note != null) && __isset.note) hashcode = (hashcode * 397) + Note.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Note != null) && __isset.note) { if (0 < count++) { sb.Append(", "); } sb.Append("Note: "); Note.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createNote_result : TBase, TUnionBase
      {
        private Note _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Note Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public createNote_result DeepCopy()
        {
          var copy = new createNote_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Note();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createNote_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createNote_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private Note _note;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public Note Note { get { return _note; } set { __isset.note = true; _note = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool note; }

        public updateNote_args DeepCopy()
        {
          var copy = new updateNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Note != null) && __isset.note) copy.Note = Note.DeepCopy();
          copy.__isset.note = __isset.note;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Note = new Note();
                  await Note.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Note != null) && __isset.note)
            {
              await oprot.WriteFieldBeginAsync(new TField("note", TType.Struct, 2), cancellationToken);
              await Note.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is updateNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.note || Equals(Note, other.Note));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Note != null) && __isset.note) hashcode = (hashcode * 397) + Note.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("updateNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Note != null) && __isset.note) { if (0 < count++) { sb.Append(", "); } sb.Append("Note: "); Note.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateNote_result : TBase, TUnionBase
      {
        private Note _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Note Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public updateNote_result DeepCopy()
        {
          var copy = new updateNote_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Note();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateNote_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is updateNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("updateNote_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class deleteNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public deleteNote_args DeepCopy()
        {
          var copy = new deleteNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("deleteNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is deleteNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("deleteNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class deleteNote_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public deleteNote_result DeepCopy()
        {
          var copy = new deleteNote_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("deleteNote_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is deleteNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("deleteNote_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class expungeNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public expungeNote_args DeepCopy()
        {
          var copy = new expungeNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is expungeNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("expungeNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class expungeNote_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public expungeNote_result DeepCopy()
        {
          var copy = new expungeNote_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("expungeNote_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is expungeNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("expungeNote_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class copyNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _noteGuid;
        private string _toNotebookGuid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string NoteGuid { get { return _noteGuid; } set { __isset.noteGuid = true; _noteGuid = value; } }
        public string ToNotebookGuid { get { return _toNotebookGuid; } set { __isset.toNotebookGuid = true; _toNotebookGuid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool noteGuid; public bool toNotebookGuid; }

        public copyNote_args DeepCopy()
        {
          var copy = new copyNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((NoteGuid != null) && __isset.noteGuid) copy.NoteGuid = NoteGuid;
          copy.__isset.noteGuid = __isset.noteGuid;
          if ((ToNotebookGuid != null) && __isset.toNotebookGuid) copy.ToNotebookGuid = ToNotebookGuid;
          copy.__isset.toNotebookGuid = __isset.toNotebookGuid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  NoteGuid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  ToNotebookGuid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("copyNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((NoteGuid != null) && __isset.noteGuid)
            {
              await oprot.WriteFieldBeginAsync(new TField("noteGuid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(NoteGuid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((ToNotebookGuid != null) && __isset.toNotebookGuid)
            {
              await oprot.WriteFieldBeginAsync(new TField("toNotebookGuid", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(ToNotebookGuid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is copyNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.noteGuid || Equals(NoteGuid, other.NoteGuid)) &&
            (!__isset.toNotebookGuid || Equals(ToNotebookGuid, other.ToNotebookGuid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((NoteGuid != null) && __isset.noteGuid) hashcode = (hashcode * 397) + NoteGuid.GetHashCode();
            if ((ToNotebookGuid != null) && __isset.toNotebookGuid) hashcode = (hashcode * 397) + ToNotebookGuid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("copyNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((NoteGuid != null) && __isset.noteGuid) { if (0 < count++) { sb.Append(", "); } sb.Append("NoteGuid: "); NoteGuid.ToString(sb); }
          if ((ToNotebookGuid != null) && __isset.toNotebookGuid) { if (0 < count++) { sb.Append(", "); } sb.Append("ToNotebookGuid: "); ToNotebookGuid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class copyNote_result : TBase, TUnionBase
      {
        private Note _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Note Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public copyNote_result DeepCopy()
        {
          var copy = new copyNote_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Note();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("copyNote_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is copyNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("copyNote_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listNoteVersions_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _noteGuid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string NoteGuid { get { return _noteGuid; } set { __isset.noteGuid = true; _noteGuid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool noteGuid; }

        public listNoteVersions_args DeepCopy()
        {
          var copy = new listNoteVersions_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((NoteGuid != null) && __isset.noteGuid) copy.NoteGuid = NoteGuid;
          copy.__isset.noteGuid = __isset.noteGuid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  NoteGuid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listNoteVersions_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((NoteGuid != null) && __isset.noteGuid)
            {
              await oprot.WriteFieldBeginAsync(new TField("noteGuid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(NoteGuid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listNoteVersions_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.noteGuid || Equals(NoteGuid, other.NoteGuid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((NoteGuid != null) && __isset.noteGuid) hashcode = (hashcode * 397) + NoteGuid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listNoteVersions_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((NoteGuid != null) && __isset.noteGuid) { if (0 < count++) { sb.Append(", "); } sb.Append("NoteGuid: "); NoteGuid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listNoteVersions_result : TBase, TUnionBase
      {
        private List<NoteVersionId> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public List<NoteVersionId> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.List:
                  var _list1017 = await iprot.ReadListBeginAsync(cancellationToken);
                  Success = new List<NoteVersionId>(_list1017.Count);
                  for (int _i1018 = 0; _i1018 < _list1017.Count; ++_i1018)
                  {
                    NoteVersionId _elem1019;
                    _elem1019 = new NoteVersionId();
                    await _elem1019.ReadAsync(iprot, cancellationToken);
                    Success.Add(_elem1019);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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
      }

      public partial class getResourceApplicationData_result : TBase, TUnionBase
      {
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new LazyMap();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceApplicationData_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class getResourceApplicationDataEntry_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private string _key;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string Key { get { return _key; } set { __isset.key = true; _key = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool key; }

        public getResourceApplicationDataEntry_args DeepCopy()
        {
          var copy = new getResourceApplicationDataEntry_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((Key != null) && __isset.key) copy.Key = Key;
          copy.__isset.key = __isset.key;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Key = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceApplicationDataEntry_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Key != null) && __isset.key)
            {
              await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Key, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceApplicationDataEntry_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.key || Equals(Key, other.Key));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceApplicationDataEntry_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceApplicationDataEntry_result : TBase, TUnionBase
      {
        private string _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public string Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getResourceApplicationDataEntry_result DeepCopy()
        {
          var copy = new getResourceApplicationDataEntry_result();
          if ((Success != null) && __isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceApplicationDataEntry_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteStringAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceApplicationDataEntry_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceApplicationDataEntry_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class setResourceApplicationDataEntry_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private string _key;
        private string _value;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string Key { get { return _key; } set { __isset.key = true; _key = value; } }
        public string Value { get { return _value; } set { __isset.value = true; _value = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool key; public bool value; }

        public setResourceApplicationDataEntry_args DeepCopy()
        {
          var copy = new setResourceApplicationDataEntry_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((Key != null) && __isset.key) copy.Key = Key;
          copy.__isset.key = __isset.key;
          if ((Value != null) && __isset.value) copy.Value = Value;
          copy.__isset.value = __isset.value;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Key = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 4 when field.Type == TType.String:
                  Value = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("setResourceApplicationDataEntry_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Key != null) && __isset.key)
            {
              await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Key, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Value != null) && __isset.value)
            {
              await oprot.WriteFieldBeginAsync(new TField("value", TType.String, 4), cancellationToken);
              await oprot.WriteStringAsync(Value, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is setResourceApplicationDataEntry_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.key || Equals(Key, other.Key)) &&
            (!__isset.value || Equals(Value, other.Value));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
            if ((Value != null) && __isset.value) hashcode = (hashcode * 397) + Value.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("setResourceApplicationDataEntry_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
          if ((Value != null) && __isset.value) { if (0 < count++) { sb.Append(", "); } sb.Append("Value: "); Value.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class setResourceApplicationDataEntry_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public setResourceApplicationDataEntry_result DeepCopy()
        {
          var copy = new setResourceApplicationDataEntry_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("setResourceApplicationDataEntry_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is setResourceApplicationDataEntry_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("setResourceApplicationDataEntry_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class unsetResourceApplicationDataEntry_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;
        private string _key;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string Key { get { return _key; } set { __isset.key = true; _key = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; public bool key; }

        public unsetResourceApplicationDataEntry_args DeepCopy()
        {
          var copy = new unsetResourceApplicationDataEntry_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((Key != null) && __isset.key) copy.Key = Key;
          copy.__isset.key = __isset.key;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Key = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("unsetResourceApplicationDataEntry_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Key != null) && __isset.key)
            {
              await oprot.WriteFieldBeginAsync(new TField("key", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Key, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is unsetResourceApplicationDataEntry_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.key || Equals(Key, other.Key));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((Key != null) && __isset.key) hashcode = (hashcode * 397) + Key.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("unsetResourceApplicationDataEntry_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((Key != null) && __isset.key) { if (0 < count++) { sb.Append(", "); } sb.Append("Key: "); Key.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class unsetResourceApplicationDataEntry_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("unsetResourceApplicationDataEntry_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }

      public partial class getResourceRecognition_result : TBase, TUnionBase
      {
        private byte[] _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public byte[] Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getResourceRecognition_result DeepCopy()
        {
          var copy = new getResourceRecognition_result();
          if ((Success != null) && __isset.success) copy.Success = (byte[])Success.Clone();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadBinaryAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceRecognition_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteBinaryAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceRecognition_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || TCollections.Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceRecognition_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceAlternateData_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getResourceAlternateData_args DeepCopy()
        {
          var copy = new getResourceAlternateData_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceAlternateData_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceAlternateData_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceAlternateData_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceAlternateData_result : TBase, TUnionBase
      {
        private byte[] _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public byte[] Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getResourceAlternateData_result DeepCopy()
        {
          var copy = new getResourceAlternateData_result();
          if ((Success != null) && __isset.success) copy.Success = (byte[])Success.Clone();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadBinaryAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceAlternateData_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteBinaryAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceAlternateData_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || TCollections.Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceAlternateData_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceAttributes_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public getResourceAttributes_args DeepCopy()
        {
          var copy = new getResourceAttributes_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceAttributes_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceAttributes_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceAttributes_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getResourceAttributes_result : TBase, TUnionBase
      {
        private ResourceAttributes _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public ResourceAttributes Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; public bool notFoundException; }

        public getResourceAttributes_result DeepCopy()
        {
          var copy = new getResourceAttributes_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new ResourceAttributes();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getResourceAttributes_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getResourceAttributes_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getResourceAttributes_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getPublicNotebook_args : TBase, TUnionBase
      {
        private int _userId;
        private string _publicUri;

        public int UserId { get { return _userId; } set { __isset.userId = true; _userId = value; } }
        public string PublicUri { get { return _publicUri; } set { __isset.publicUri = true; _publicUri = value; } }

        public Isset __isset;
        public struct Isset { public bool userId; public bool publicUri; }

        public getPublicNotebook_args DeepCopy()
        {
          var copy = new getPublicNotebook_args();
          if (__isset.userId) copy.UserId = UserId;
          copy.__isset.userId = __isset.userId;
          if ((PublicUri != null) && __isset.publicUri) copy.PublicUri = PublicUri;
          copy.__isset.publicUri = __isset.publicUri;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.I32:
                  UserId = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  PublicUri = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getPublicNotebook_args"), cancellationToken);
            if (__isset.userId)
            {
              await oprot.WriteFieldBeginAsync(new TField("userId", TType.I32, 1), cancellationToken);
              await oprot.WriteI32Async(UserId, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((PublicUri != null) && __isset.publicUri)
            {
              await oprot.WriteFieldBeginAsync(new TField("publicUri", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(PublicUri, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getPublicNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.userId || Equals(UserId, other.UserId)) &&
            (!__isset.publicUri || Equals(PublicUri, other.PublicUri));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.userId) hashcode = (hashcode * 397) + UserId.GetHashCode();
            if ((PublicUri != null) && __isset.publicUri) hashcode = (hashcode * 397) + PublicUri.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getPublicNotebook_args(");
          int count = 0;
          if (__isset.userId) { if (0 < count++) { sb.Append(", "); } sb.Append("UserId: "); UserId.ToString(sb); }
          if ((PublicUri != null) && __isset.publicUri) { if (0 < count++) { sb.Append(", "); } sb.Append("PublicUri: "); PublicUri.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getPublicNotebook_result : TBase, TUnionBase
      {
        private Notebook _success;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public Notebook Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool systemException; public bool notFoundException; }

        public getPublicNotebook_result DeepCopy()
        {
          var copy = new getPublicNotebook_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new Notebook();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getPublicNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is getPublicNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getPublicNotebook_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class shareNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private SharedNotebook _sharedNotebook;
        private string _message;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public SharedNotebook SharedNotebook { get { return _sharedNotebook; } set { __isset.sharedNotebook = true; _sharedNotebook = value; } }
        public string Message { get { return _message; } set { __isset.message = true; _message = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool sharedNotebook; public bool message; }

        public shareNotebook_args DeepCopy()
        {
          var copy = new shareNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((SharedNotebook != null) && __isset.sharedNotebook) copy.SharedNotebook = SharedNotebook.DeepCopy();
          copy.__isset.sharedNotebook = __isset.sharedNotebook;
          if ((Message != null) && __isset.message) copy.Message = Message;
          copy.__isset.message = __isset.message;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SharedNotebook = new SharedNotebook();
                  await SharedNotebook.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  Message = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("shareNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((SharedNotebook != null) && __isset.sharedNotebook)
            {
              await oprot.WriteFieldBeginAsync(new TField("sharedNotebook", TType.Struct, 2), cancellationToken);
              await SharedNotebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Message != null) && __isset.message)
            {
              await oprot.WriteFieldBeginAsync(new TField("message", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(Message, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is shareNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.sharedNotebook || Equals(SharedNotebook, other.SharedNotebook)) &&
            (!__isset.message || Equals(Message, other.Message));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((SharedNotebook != null) && __isset.sharedNotebook) hashcode = (hashcode * 397) + SharedNotebook.GetHashCode();
            if ((Message != null) && __isset.message) hashcode = (hashcode * 397) + Message.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("shareNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((SharedNotebook != null) && __isset.sharedNotebook) { if (0 < count++) { sb.Append(", "); } sb.Append("SharedNotebook: "); SharedNotebook.ToString(sb); }
          if ((Message != null) && __isset.message) { if (0 < count++) { sb.Append(", "); } sb.Append("Message: "); Message.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class shareNotebook_result : TBase, TUnionBase
      {
        private SharedNotebook _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public SharedNotebook Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; }

        public shareNotebook_result DeepCopy()
        {
          var copy = new shareNotebook_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new SharedNotebook();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("shareNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is shareNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("shareNotebook_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createOrUpdateNotebookShares_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private NotebookShareTemplate _shareTemplate;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public NotebookShareTemplate ShareTemplate { get { return _shareTemplate; } set { __isset.shareTemplate = true; _shareTemplate = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool shareTemplate; }

        public createOrUpdateNotebookShares_args DeepCopy()
        {
          var copy = new createOrUpdateNotebookShares_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((ShareTemplate != null) && __isset.shareTemplate) copy.ShareTemplate = ShareTemplate.DeepCopy();
          copy.__isset.shareTemplate = __isset.shareTemplate;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  ShareTemplate = new NotebookShareTemplate();
                  await ShareTemplate.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createOrUpdateNotebookShares_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((ShareTemplate != null) && __isset.shareTemplate)
            {
              await oprot.WriteFieldBeginAsync(new TField("shareTemplate", TType.Struct, 2), cancellationToken);
              await ShareTemplate.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createOrUpdateNotebookShares_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.shareTemplate || Equals(ShareTemplate, other.ShareTemplate));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((ShareTemplate != null) && __isset.shareTemplate) hashcode = (hashcode * 397) + ShareTemplate.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createOrUpdateNotebookShares_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((ShareTemplate != null) && __isset.shareTemplate) { if (0 < count++) { sb.Append(", "); } sb.Append("ShareTemplate: "); ShareTemplate.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createOrUpdateNotebookShares_result : TBase, TUnionBase
      {
        private CreateOrUpdateNotebookSharesResult _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;
        private EDAMInvalidContactsException _invalidContactsException;

        public CreateOrUpdateNotebookSharesResult Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMInvalidContactsException InvalidContactsException { get { return _invalidContactsException; } set { __isset.invalidContactsException = true; _invalidContactsException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; public bool invalidContactsException; }

        public createOrUpdateNotebookShares_result DeepCopy()
        {
          var copy = new createOrUpdateNotebookShares_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((InvalidContactsException != null) && __isset.invalidContactsException) copy.InvalidContactsException = InvalidContactsException.DeepCopy();
          copy.__isset.invalidContactsException = __isset.invalidContactsException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new CreateOrUpdateNotebookSharesResult();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 4 when field.Type == TType.Struct:
                  InvalidContactsException = new EDAMInvalidContactsException();
                  await InvalidContactsException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createOrUpdateNotebookShares_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.invalidContactsException && (InvalidContactsException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("InvalidContactsException", TType.Struct, 4), cancellationToken);
              await InvalidContactsException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createOrUpdateNotebookShares_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.invalidContactsException || Equals(InvalidContactsException, other.InvalidContactsException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((InvalidContactsException != null) && __isset.invalidContactsException) hashcode = (hashcode * 397) + InvalidContactsException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createOrUpdateNotebookShares_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((InvalidContactsException != null) && __isset.invalidContactsException) { if (0 < count++) { sb.Append(", "); } sb.Append("InvalidContactsException: "); InvalidContactsException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateSharedNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private SharedNotebook _sharedNotebook;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public SharedNotebook SharedNotebook { get { return _sharedNotebook; } set { __isset.sharedNotebook = true; _sharedNotebook = value; } }

        public Isset __isset;
      }

      public partial class listSharedNotebooks_args : TBase, TUnionBase
      {
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        public listSharedNotebooks_args DeepCopy()
        {
          var copy = new listSharedNotebooks_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listSharedNotebooks_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listSharedNotebooks_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listSharedNotebooks_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listSharedNotebooks_result : TBase, TUnionBase
      {
        private List<SharedNotebook> _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public List<SharedNotebook> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; }

        public listSharedNotebooks_result DeepCopy()
        {
          var copy = new listSharedNotebooks_result();
          if ((Success != null) && __isset.success) copy.Success = Success.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.List:
                  var _list1020 = await iprot.ReadListBeginAsync(cancellationToken);
                  Success = new List<SharedNotebook>(_list1020.Count);
                  for (int _i1021 = 0; _i1021 < _list1020.Count; ++_i1021)
                  {
                    SharedNotebook _elem1022;
                    _elem1022 = new SharedNotebook();
                    await _elem1022.ReadAsync(iprot, cancellationToken);
                    Success.Add(_elem1022);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listSharedNotebooks_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.List, 0), cancellationToken);
              await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
              foreach (SharedNotebook _iter1023 in Success)
              {
                await _iter1023.WriteAsync(oprot, cancellationToken);
              }
              await oprot.WriteListEndAsync(cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listSharedNotebooks_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || TCollections.Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listSharedNotebooks_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createLinkedNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private LinkedNotebook _linkedNotebook;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public LinkedNotebook LinkedNotebook { get { return _linkedNotebook; } set { __isset.linkedNotebook = true; _linkedNotebook = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool linkedNotebook; }

        public createLinkedNotebook_args DeepCopy()
        {
          var copy = new createLinkedNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((LinkedNotebook != null) && __isset.linkedNotebook) copy.LinkedNotebook = LinkedNotebook.DeepCopy();
          copy.__isset.linkedNotebook = __isset.linkedNotebook;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  LinkedNotebook = new LinkedNotebook();
                  await LinkedNotebook.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createLinkedNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((LinkedNotebook != null) && __isset.linkedNotebook)
            {
              await oprot.WriteFieldBeginAsync(new TField("linkedNotebook", TType.Struct, 2), cancellationToken);
              await LinkedNotebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createLinkedNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.linkedNotebook || Equals(LinkedNotebook, other.LinkedNotebook));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((LinkedNotebook != null) && __isset.linkedNotebook) hashcode = (hashcode * 397) + LinkedNotebook.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createLinkedNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((LinkedNotebook != null) && __isset.linkedNotebook) { if (0 < count++) { sb.Append(", "); } sb.Append("LinkedNotebook: "); LinkedNotebook.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class createLinkedNotebook_result : TBase, TUnionBase
      {
        private LinkedNotebook _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public LinkedNotebook Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; }

        public createLinkedNotebook_result DeepCopy()
        {
          var copy = new createLinkedNotebook_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new LinkedNotebook();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("createLinkedNotebook_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is createLinkedNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("createLinkedNotebook_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateLinkedNotebook_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private LinkedNotebook _linkedNotebook;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public LinkedNotebook LinkedNotebook { get { return _linkedNotebook; } set { __isset.linkedNotebook = true; _linkedNotebook = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool linkedNotebook; }

        public updateLinkedNotebook_args DeepCopy()
        {
          var copy = new updateLinkedNotebook_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((LinkedNotebook != null) && __isset.linkedNotebook) copy.LinkedNotebook = LinkedNotebook.DeepCopy();
          copy.__isset.linkedNotebook = __isset.linkedNotebook;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  LinkedNotebook = new LinkedNotebook();
                  await LinkedNotebook.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateLinkedNotebook_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((LinkedNotebook != null) && __isset.linkedNotebook)
            {
              await oprot.WriteFieldBeginAsync(new TField("linkedNotebook", TType.Struct, 2), cancellationToken);
              await LinkedNotebook.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is updateLinkedNotebook_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.linkedNotebook || Equals(LinkedNotebook, other.LinkedNotebook));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((LinkedNotebook != null) && __isset.linkedNotebook) hashcode = (hashcode * 397) + LinkedNotebook.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("updateLinkedNotebook_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((LinkedNotebook != null) && __isset.linkedNotebook) { if (0 < count++) { sb.Append(", "); } sb.Append("LinkedNotebook: "); LinkedNotebook.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateLinkedNotebook_result : TBase, TUnionBase
      {
        private int _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public int Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; }

        public updateLinkedNotebook_result DeepCopy()
        {
          var copy = new updateLinkedNotebook_result();
          if (__isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.I32:
                  Success = await iprot.ReadI32Async(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateLinkedNotebook_result"), cancellationToken);
            if (this.__isset.success)
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.I32, 0), cancellationToken);
              await oprot.WriteI32Async(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is updateLinkedNotebook_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if (__isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("updateLinkedNotebook_result(");
          int count = 0;
          if (__isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listLinkedNotebooks_args : TBase, TUnionBase
      {
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        public listLinkedNotebooks_args DeepCopy()
        {
          var copy = new listLinkedNotebooks_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listLinkedNotebooks_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is listLinkedNotebooks_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listLinkedNotebooks_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listLinkedNotebooks_result : TBase, TUnionBase
      {
        private List<LinkedNotebook> _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public List<LinkedNotebook> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
      }

      public partial class emailNote_args : TBase, TUnionBase
      {
        public struct Isset { public bool authenticationToken; public bool parameters; }
      }

      public partial class emailNote_result : TBase, TUnionBase
      {
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool userException; public bool notFoundException; public bool systemException; }

        public emailNote_result DeepCopy()
        {
          var copy = new emailNote_result();
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("emailNote_result"), cancellationToken);
            if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is emailNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("emailNote_result(");
          int count = 0;
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class shareNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public shareNote_args DeepCopy()
        {
          var copy = new shareNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("shareNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is shareNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("shareNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class shareNote_result : TBase, TUnionBase
      {
        private string _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public string Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; }

        public shareNote_result DeepCopy()
        {
          var copy = new shareNote_result();
          if ((Success != null) && __isset.success) copy.Success = Success;
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.String:
                  Success = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("shareNote_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.String, 0), cancellationToken);
              await oprot.WriteStringAsync(Success, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is shareNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("shareNote_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class stopSharingNote_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private string _guid;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool guid; }

        public stopSharingNote_args DeepCopy()
        {
          var copy = new stopSharingNote_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("stopSharingNote_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is stopSharingNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.guid || Equals(Guid, other.Guid));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("stopSharingNote_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class stopSharingNote_result : TBase, TUnionBase
      {
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool userException; public bool notFoundException; public bool systemException; }

        public stopSharingNote_result DeepCopy()
        {
          var copy = new stopSharingNote_result();
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("stopSharingNote_result"), cancellationToken);
            if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is stopSharingNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("stopSharingNote_result(");
          int count = 0;
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class authenticateToSharedNote_args : TBase, TUnionBase
      {
        private string _guid;
        private string _noteKey;
        private string _authenticationToken;

        public string Guid { get { return _guid; } set { __isset.guid = true; _guid = value; } }
        public string NoteKey { get { return _noteKey; } set { __isset.noteKey = true; _noteKey = value; } }
        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool guid; public bool noteKey; public bool authenticationToken; }

        public authenticateToSharedNote_args DeepCopy()
        {
          var copy = new authenticateToSharedNote_args();
          if ((Guid != null) && __isset.guid) copy.Guid = Guid;
          copy.__isset.guid = __isset.guid;
          if ((NoteKey != null) && __isset.noteKey) copy.NoteKey = NoteKey;
          copy.__isset.noteKey = __isset.noteKey;
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  Guid = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  NoteKey = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("authenticateToSharedNote_args"), cancellationToken);
            if ((Guid != null) && __isset.guid)
            {
              await oprot.WriteFieldBeginAsync(new TField("guid", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(Guid, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((NoteKey != null) && __isset.noteKey)
            {
              await oprot.WriteFieldBeginAsync(new TField("noteKey", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(NoteKey, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is authenticateToSharedNote_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.guid || Equals(Guid, other.Guid)) &&
            (!__isset.noteKey || Equals(NoteKey, other.NoteKey)) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Guid != null) && __isset.guid) hashcode = (hashcode * 397) + Guid.GetHashCode();
            if ((NoteKey != null) && __isset.noteKey) hashcode = (hashcode * 397) + NoteKey.GetHashCode();
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("authenticateToSharedNote_args(");
          int count = 0;
          if ((Guid != null) && __isset.guid) { if (0 < count++) { sb.Append(", "); } sb.Append("Guid: "); Guid.ToString(sb); }
          if ((NoteKey != null) && __isset.noteKey) { if (0 < count++) { sb.Append(", "); } sb.Append("NoteKey: "); NoteKey.ToString(sb); }
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class authenticateToSharedNote_result : TBase, TUnionBase
      {
        private AuthenticationResult _success;
        private EDAMUserException _userException;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;

        public AuthenticationResult Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool notFoundException; public bool systemException; }

        public authenticateToSharedNote_result DeepCopy()
        {
          var copy = new authenticateToSharedNote_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 0 when field.Type == TType.Struct:
                  Success = new AuthenticationResult();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("authenticateToSharedNote_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.notFoundException && (NotFoundException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("NotFoundException", TType.Struct, 3), cancellationToken);
              await NotFoundException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            else if (this.__isset.systemException && (SystemException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("SystemException", TType.Struct, 2), cancellationToken);
              await SystemException.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        public override bool Equals(object that)
        {
          if (!(that is authenticateToSharedNote_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("authenticateToSharedNote_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class findRelated_args : TBase, TUnionBase
      {
        private string _authenticationToken;
        private RelatedQuery _query;
        private RelatedResultSpec _resultSpec;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public RelatedQuery Query { get { return _query; } set { __isset.query = true; _query = value; } }
        public RelatedResultSpec ResultSpec { get { return _resultSpec; } set { __isset.resultSpec = true; _resultSpec = value; } }

        public Isset __isset;
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                case 1 when field.Type == TType.String:
                  AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  Query = new RelatedQuery();
                  await Query.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  ResultSpec = new RelatedResultSpec();
                  await ResultSpec.ReadAsync(iprot, cancellationToken);
                  break;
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

        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("findRelated_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Query != null) && __isset.query)
            {
              await oprot.WriteFieldBeginAsync(new TField("query", TType.Struct, 2), cancellationToken);
              await Query.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((ResultSpec != null) && __isset.resultSpec)
            {
              await oprot.WriteFieldBeginAsync(new TField("resultSpec", TType.Struct, 3), cancellationToken);
              await ResultSpec.WriteAsync(oprot, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }
      }
    }
  }
}
