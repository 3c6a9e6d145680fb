/*
 * Defines the wire structs for three remote calls: argument structs that carry string fields by
 * ID, and result structs that decode a reply into a success value or a declared exception. Each
 * field's setter raises a flag in the nested Isset struct. Those flags, together with null checks,
 * decide what WriteAsync emits, what Equals compares, what GetHashCode mixes in and what ToString
 * prints. ReadAsync loops over field headers until a Stop marker, assigning known IDs through the
 * setters and skipping the rest. Each read and write raises the protocol's recursion depth on
 * entry and lowers it in a finally block.
 */
#pragma warning disable IDE1006 // Sembolyo mga Naming Styles

using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;

namespace Evernote.EDAM.UserStore
{

  public partial class UserStore
  {
    public partial class InternalStructs
    {
        public partial class completeTwoFactorAuthentication_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Writes up to four optional string fields with IDs 1 to 4. A field goes out only when
          /// it is non-null and its flag is set, so an absent field leaves no trace in the stream;
          /// the Stop marker then closes the struct.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            // Raising the depth before any write and lowering it in finally keeps the protocol's
            // nesting count balanced even when a write throws or is cancelled.
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("completeTwoFactorAuthentication_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              // A single TField is reused for every header; Name, Type and ID are all overwritten
              // before each WriteFieldBeginAsync, so nothing carries over from the previous field.
              var field = new Thrift.Protocol.Entities.TField();
              // Both tests are needed, because a property assigned null still has its flag set;
              // such a field is left out rather than written as a null string.
              if (AuthenticationToken != null && __isset.authenticationToken)
              {
                field.Name = "authenticationToken";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (OneTimeCode != null && __isset.oneTimeCode)
              {
                field.Name = "oneTimeCode";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(OneTimeCode, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (DeviceIdentifier != null && __isset.deviceIdentifier)
              {
                field.Name = "deviceIdentifier";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(DeviceIdentifier, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (DeviceDescription != null && __isset.deviceDescription)
              {
                field.Name = "deviceDescription";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 4;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(DeviceDescription, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // The Stop marker ends a reader's field loop, such as the one in the ReadAsync
              // methods below; without it the reader would keep taking bytes as field headers.
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Two instances are equal when every field has the same flag in both and, where set,
          /// equal values. An unset field's value is ignored, so two objects with all flags clear
          /// compare equal whatever their backing values hold.
          /// </summary>
          public override bool Equals(object that)
          {
            var other = that as completeTwoFactorAuthentication_args;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))))
              && ((__isset.oneTimeCode == other.__isset.oneTimeCode) && ((!__isset.oneTimeCode) || (System.Object.Equals(OneTimeCode, other.OneTimeCode))))
              && ((__isset.deviceIdentifier == other.__isset.deviceIdentifier) && ((!__isset.deviceIdentifier) || (System.Object.Equals(DeviceIdentifier, other.DeviceIdentifier))))
              && ((__isset.deviceDescription == other.__isset.deviceDescription) && ((!__isset.deviceDescription) || (System.Object.Equals(DeviceDescription, other.DeviceDescription))));
          }

          /// <summary>
          /// Starts at 157 and, for each set and non-null field in declaration order, multiplies by
          /// 397 and adds that field's hash; unchecked lets the arithmetic wrap instead of
          /// throwing. With only AuthenticationToken set, the result is 157 * 397 + h = 62329 + h,
          /// where h is the token's hash. A field that is set but null adds nothing, which matches
          /// Equals treating two set nulls as equal.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if((AuthenticationToken != null) && __isset.authenticationToken)
              {
                hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
              }
              if((OneTimeCode != null) && __isset.oneTimeCode)
              {
                hashcode = (hashcode * 397) + OneTimeCode.GetHashCode();
              }
              if((DeviceIdentifier != null) && __isset.deviceIdentifier)
              {
                hashcode = (hashcode * 397) + DeviceIdentifier.GetHashCode();
              }
              if((DeviceDescription != null) && __isset.deviceDescription)
              {
                hashcode = (hashcode * 397) + DeviceDescription.GetHashCode();
              }
            }
            return hashcode;
          }

          /// <summary>
          /// Prints only set, non-null fields, in declaration order, between the struct name plus
          /// '(' and a closing ')'. With OneTimeCode and DeviceDescription set, the output is the
          /// name, then 'OneTimeCode: ' and its value, then ', DeviceDescription: ' and its value.
          /// </summary>
          public override string ToString()
          {
            var __sb = new System.Text.StringBuilder("completeTwoFactorAuthentication_args(");
            int tmp230 = 0;
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              // The post-increment tests the old count, so the comparison is false only for the
              // first field printed, and every later field gets a ', ' before it.
              if(0 < tmp230++) { __sb.Append(", "); }
              __sb.Append("AuthenticationToken: ");
              AuthenticationToken.ToString(__sb);
            }
            if((OneTimeCode != null) && __isset.oneTimeCode)
            {
              if(0 < tmp230++) { __sb.Append(", "); }
              __sb.Append("OneTimeCode: ");
              OneTimeCode.ToString(__sb);
            }
            if((DeviceIdentifier != null) && __isset.deviceIdentifier)
            {
              if(0 < tmp230++) { __sb.Append(", "); }
              __sb.Append("DeviceIdentifier: ");
              DeviceIdentifier.ToString(__sb);
            }
            if((DeviceDescription != null) && __isset.deviceDescription)
            {
              if(0 < tmp230++) { __sb.Append(", "); }
              __sb.Append("DeviceDescription: ");
              DeviceDescription.ToString(__sb);
            }
            __sb.Append(')');
            return __sb.ToString();
          }

          /// <summary>
          /// Holds the presence flags for the four argument fields. They start false by default, so
          /// an instance whose fields were never assigned writes only the Stop marker.
          /// </summary>
          public struct Isset {
            public bool authenticationToken;
            public bool oneTimeCode;
            public bool deviceIdentifier;
            public bool deviceDescription;
          }
        }

        /// <summary>
        /// Reply body of completeTwoFactorAuthentication: field 0 holds the AuthenticationResult,
        /// and fields 1 and 2 hold the two declared exceptions. The setters record presence in
        /// __isset, so a caller can tell which outcome the reply carried even when the stored value
        /// is null.
        /// </summary>
        public class completeTwoFactorAuthentication_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          private AuthenticationResult _success;
          private Evernote.EDAM.Error.EDAMUserException _userException;
          private Evernote.EDAM.Error.EDAMSystemException _systemException;
          /// <summary>
          /// Public so readers can test presence directly; in this class only the property setters
          /// and DeepCopy assign these flags.
          /// </summary>
          public Isset __isset;

          /// <summary>
          /// Assigning this property, even null, marks success as present.
          /// </summary>
          public AuthenticationResult Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              this._success = value;
            }
          }

          public Evernote.EDAM.Error.EDAMUserException UserException
          {
            get
            {
              return _userException;
            }
            set
            {
              __isset.userException = true;
              this._userException = value;
            }
          }

          public Evernote.EDAM.Error.EDAMSystemException SystemException
          {
            get
            {
              return _systemException;
            }
            set
            {
              __isset.systemException = true;
              this._systemException = value;
            }
          }

          public completeTwoFactorAuthentication_result()
          {
          }

          /// <summary>
          /// Builds an independent copy. Each set, non-null nested struct is copied through its own
          /// DeepCopy and cast back, so later changes to the copy's nested objects do not reach
          /// this instance.
          /// </summary>
          public completeTwoFactorAuthentication_result DeepCopy()
          {
            var tmp231 = new completeTwoFactorAuthentication_result();
            if((Success != null) && __isset.success)
            {
              tmp231.Success = (AuthenticationResult)this.Success.DeepCopy();
            }
            // The setter above already raised the flag when a value was copied. This line matters
            // for a field that is set but null, which the if skips but whose flag must still be
            // copied.
            tmp231.__isset.success = this.__isset.success;
            if((UserException != null) && __isset.userException)
            {
              tmp231.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
            }
            tmp231.__isset.userException = this.__isset.userException;
            if((SystemException != null) && __isset.systemException)
            {
              tmp231.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
            }
            tmp231.__isset.systemException = this.__isset.systemException;
            return tmp231;
          }

          /// <summary>
          /// Reads field headers until Stop and dispatches on the ID. A known ID is read only when
          /// its wire type is Struct; otherwise the value is skipped, so a type mismatch leaves the
          /// property unset instead of failing. If the stream holds more than one of the three
          /// fields, each one present is assigned and flagged.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                // Stop ends the struct; breaking here, before the switch, keeps the marker from
                // being treated as a field.
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                // IDs 0, 1 and 2 map to Success, UserException and SystemException; any other ID
                // falls to default and is skipped, so unknown fields are passed over.
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The new instance is assigned through the setter before it is filled, so
                      // the success flag is already raised while the nested read runs.
                      Success = new AuthenticationResult();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      // Skipping consumes the whole mismatched value, including any nested
                      // contents, so the next read starts at a field header.
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      UserException = new Evernote.EDAM.Error.EDAMUserException();
                      await UserException.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                      await SystemException.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }
                // Each field, whether read or skipped, is closed before the next header is read.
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
          /// Writes at most one field. The else-if chain picks the first raised flag in the order
          /// success, userException, systemException. If the chosen flag is raised but its value is
          /// null, nothing is written, even when a later flag is also raised, and the struct
          /// carries only the Stop marker.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("completeTwoFactorAuthentication_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();

              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              } else if (this.__isset.userException) {
                if (UserException != null) {
                  field.Name = "UserException";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await UserException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              } else if (this.__isset.systemException) {
                if (SystemException != null) {
                  field.Name = "SystemException";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 2;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await SystemException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Uses the same rule as the argument struct: flags must match field by field, and values
          /// are compared only where set. The comparison uses System.Object.Equals, which handles
          /// nulls and then defers to each nested struct's own Equals.
          /// </summary>
          public override bool Equals(object that)
          {
            var other = that as completeTwoFactorAuthentication_result;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
              && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));
          }

          /// <summary>
          /// Applies the same 157 and 397 mixing to the three result fields. With only
          /// UserException set and non-null, the result is 62329 plus that exception's hash.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if((Success != null) && __isset.success)
              {
                hashcode = (hashcode * 397) + Success.GetHashCode();
              }
              if((UserException != null) && __isset.userException)
              {
                hashcode = (hashcode * 397) + UserException.GetHashCode();
              }
              if((SystemException != null) && __isset.systemException)
              {
                hashcode = (hashcode * 397) + SystemException.GetHashCode();
              }
            }
            return hashcode;
          }

          /// <summary>
          /// Prints every set, non-null field, not just the one WriteAsync would emit, so an
          /// instance with two raised flags shows both.
          /// </summary>
          public override string ToString()
          {
            var __sb = new System.Text.StringBuilder("completeTwoFactorAuthentication_result(");
            int tmp232 = 0;
            if((Success != null) && __isset.success)
            {
              if(0 < tmp232++) { __sb.Append(", "); }
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if((UserException != null) && __isset.userException)
            {
              if(0 < tmp232++) { __sb.Append(", "); }
              __sb.Append("UserException: ");
              UserException.ToString(__sb);
            }
            if((SystemException != null) && __isset.systemException)
            {
              if(0 < tmp232++) { __sb.Append(", "); }
              __sb.Append("SystemException: ");
              SystemException.ToString(__sb);
            }
            __sb.Append(')');
            return __sb.ToString();
          }

          /// <summary>
          /// Holds the presence flags for the three outcomes; nothing in this class stops more than
          /// one of them from being true at once.
          /// </summary>
          public struct Isset {
            public bool success;
            public bool userException;
            public bool systemException;
          }
        }

        /// <summary>
        /// Argument struct that holds only the authentication token as field 1. Its writing,
        /// equality, hashing and text follow the same flag-and-null rules as the four-field
        /// argument struct above.
        /// </summary>
        public class revokeLongSession_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          private string _authenticationToken;
          public Isset __isset;

          /// <summary>
          /// The setter marks the token as present even when it is given null; WriteAsync still
          /// omits it, because it also tests for null.
          /// </summary>
          public string AuthenticationToken
          {
            get
            {
              return _authenticationToken;
            }
            set
            {
              __isset.authenticationToken = true;
              this._authenticationToken = value;
            }
          }

          public revokeLongSession_args()
          {
          }

          /// <summary>
          /// Strings are immutable, so the copy shares the token reference rather than cloning it.
          /// The flag is copied afterwards so that a token which is set but null stays marked as
          /// set.
          /// </summary>
          public revokeLongSession_args DeepCopy()
          {
            var tmp233 = new revokeLongSession_args();
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              tmp233.AuthenticationToken = this.AuthenticationToken;
            }
            tmp233.__isset.authenticationToken = this.__isset.authenticationToken;
            return tmp233;
          }

          /// <summary>
          /// Only a String at ID 1 is taken as the token; a different type at that ID, or any other
          /// ID, is skipped. Reading a stream with no token leaves the flag false.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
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

          /// <summary>
          /// Emits the token as field 1 when it is set and non-null, then Stop; an unset or null
          /// token produces a struct with no fields.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("revokeLongSession_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (AuthenticationToken != null && __isset.authenticationToken)
              {
                field.Name = "authenticationToken";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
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
            var other = that as revokeLongSession_args;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))));
          }

          /// <summary>
          /// A set, non-null token gives 62329 plus the token's hash; otherwise the result stays
          /// 157.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if((AuthenticationToken != null) && __isset.authenticationToken)
              {
                hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
              }
            }
            return hashcode;
          }

          /// <summary>
          /// Prints the token inside the parentheses, or just the struct name followed by '()' when
          /// the token is unset or null.
          /// </summary>
          public override string ToString()
          {
            var __sb = new System.Text.StringBuilder("revokeLongSession_args(");
            int tmp234 = 0;
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              if(0 < tmp234++) { __sb.Append(", "); }
              __sb.Append("AuthenticationToken: ");
              AuthenticationToken.ToString(__sb);
            }
            __sb.Append(')');
            return __sb.ToString();
          }

          public struct Isset {
            public bool authenticationToken;
          }
        }

        /// <summary>
        /// Reply body of revokeLongSession. It has no success field, only the two declared
        /// exceptions at IDs 1 and 2, so a reply that carries neither exception holds no fields at
        /// all.
        /// </summary>
        public class revokeLongSession_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          private Evernote.EDAM.Error.EDAMUserException _userException;
          private Evernote.EDAM.Error.EDAMSystemException _systemException;
          public Isset __isset;

          public Evernote.EDAM.Error.EDAMUserException UserException
          {
            get
            {
              return _userException;
            }
            set
            {
              __isset.userException = true;
              this._userException = value;
            }
          }

          public Evernote.EDAM.Error.EDAMSystemException SystemException
          {
            get
            {
              return _systemException;
            }
            set
            {
              __isset.systemException = true;
              this._systemException = value;
            }
          }

          public revokeLongSession_result()
          {
          }

          /// <summary>
          /// Follows the same copy rule as the other result struct: nested exceptions are copied
          /// through their own DeepCopy, and the flags are copied afterwards.
          /// </summary>
          public revokeLongSession_result DeepCopy()
          {
            var tmp235 = new revokeLongSession_result();
            if((UserException != null) && __isset.userException)
            {
              tmp235.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
            }
            tmp235.__isset.userException = this.__isset.userException;
            if((SystemException != null) && __isset.systemException)
            {
              tmp235.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
            }
            tmp235.__isset.systemException = this.__isset.systemException;
            return tmp235;
          }

          /// <summary>
          /// Field 0 has no case here, so a success value in the stream would fall to default and
          /// be skipped. IDs 1 and 2 are read only when they arrive as Struct.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      UserException = new Evernote.EDAM.Error.EDAMUserException();
                      await UserException.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      SystemException = new Evernote.EDAM.Error.EDAMSystemException();
                      await SystemException.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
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

          /// <summary>
          /// userException takes precedence over systemException. With neither flag raised, only
          /// the Stop marker is written, which is what a reply without an exception looks like
          /// here.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("revokeLongSession_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();

              if (this.__isset.userException) {
                if (UserException != null) {
                  field.Name = "UserException";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await UserException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              } else if (this.__isset.systemException) {
                if (SystemException != null) {
                  field.Name = "SystemException";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 2;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await SystemException.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Compares the two exception fields with the same flag-then-value rule; two instances
          /// with neither flag raised are equal.
          /// </summary>
          public override bool Equals(object that)
          {
            var other = that as revokeLongSession_result;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))))
              && ((__isset.systemException == other.__isset.systemException) && ((!__isset.systemException) || (System.Object.Equals(SystemException, other.SystemException))));
          }

          /// <summary>
          /// With neither exception set, the hash stays 157; each set, non-null exception
          /// multiplies the running value by 397 and adds its own hash.
          /// </summary>
          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if((UserException != null) && __isset.userException)
              {
                hashcode = (hashcode * 397) + UserException.GetHashCode();
              }
              if((SystemException != null) && __isset.systemException)
              {
                hashcode = (hashcode * 397) + SystemException.GetHashCode();
              }
            }
            return hashcode;
          }

          public override string ToString()
          {
            var __sb = new System.Text.StringBuilder("revokeLongSession_result(");
            int tmp236 = 0;
            if((UserException != null) && __isset.userException)
            {
              if(0 < tmp236++) { __sb.Append(", "); }
              __sb.Append("UserException: ");
              UserException.ToString(__sb);
            }
            if((SystemException != null) && __isset.systemException)
            {
              if(0 < tmp236++) { __sb.Append(", "); }
              __sb.Append("SystemException: ");
              SystemException.ToString(__sb);
            }
            __sb.Append(')');
            return __sb.ToString();
          }

          public struct Isset {
            public bool userException;
            public bool systemException;
          }
        }

        /// <summary>
        /// Carries only the authentication token at ID 1 and behaves like revokeLongSession_args in
        /// each method shown; only the struct name written to the stream and printed by ToString
        /// differs.
        /// </summary>
        public class authenticateToBusiness_args : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          private string _authenticationToken;
          public Isset __isset;

          public string AuthenticationToken
          {
            get
            {
              return _authenticationToken;
            }
            set
            {
              __isset.authenticationToken = true;
              this._authenticationToken = value;
            }
          }

          public authenticateToBusiness_args()
          {
          }

          public authenticateToBusiness_args DeepCopy()
          {
            var tmp239 = new authenticateToBusiness_args();
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              tmp239.AuthenticationToken = this.AuthenticationToken;
            }
            tmp239.__isset.authenticationToken = this.__isset.authenticationToken;
            return tmp239;
          }

          /// <summary>
          /// Reads until Stop; a String at ID 1 fills the token through its setter, and anything
          /// else is skipped.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      AuthenticationToken = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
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

          /// <summary>
          /// Writes authenticateToBusiness_args as the struct name, with the same single optional
          /// string at ID 1 followed by Stop.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("authenticateToBusiness_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (AuthenticationToken != null && __isset.authenticationToken)
              {
                field.Name = "authenticationToken";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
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
            var other = that as authenticateToBusiness_args;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ((__isset.authenticationToken == other.__isset.authenticationToken) && ((!__isset.authenticationToken) || (System.Object.Equals(AuthenticationToken, other.AuthenticationToken))));
          }

          public override int GetHashCode() {
            int hashcode = 157;
            unchecked {
              if((AuthenticationToken != null) && __isset.authenticationToken)
              {
                hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
              }
            }
            return hashcode;
          }

          public override string ToString()
          {
            var __sb = new System.Text.StringBuilder("authenticateToBusiness_args(");
            int tmp240 = 0;
            if((AuthenticationToken != null) && __isset.authenticationToken)
            {
              if(0 < tmp240++) { __sb.Append(", "); }
              __sb.Append("AuthenticationToken: ");
              AuthenticationToken.ToString(__sb);
            }
            __sb.Append(')');
            return __sb.ToString();
          }

          public struct Isset {
            public bool authenticationToken;
          }
        }

        public partial class authenticateToBusiness_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Backing fields for the three possible outcomes; the public properties wrap them so
          /// that each assignment also raises the matching flag.
          /// </summary>
          private AuthenticationResult _success;
          private Evernote.EDAM.Error.EDAMUserException _userException;
          private Evernote.EDAM.Error.EDAMSystemException _systemException;
          public Isset __isset;

          /// <summary>
          /// Assigning even null marks success as present, so it is __isset.success, not a null
          /// check, that tells whether the reply carried a result.
          /// </summary>
          public AuthenticationResult Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              this._success = value;
            }
          }

          public Evernote.EDAM.Error.EDAMUserException UserException
          {
            get
            {
              return _userException;
            }
            set
            {
              __isset.userException = true;
              this._userException = value;
            }
          }

          public Evernote.EDAM.Error.EDAMSystemException SystemException
          {
            get
            {
              return _systemException;
            }
            set
            {
              __isset.systemException = true;
              this._systemException = value;
            }
          }

          public authenticateToBusiness_result()
          {
          }

          /// <summary>
          /// Copies the AuthenticationResult and both exceptions through their own DeepCopy
          /// methods, then copies each flag. Fields that are set but null stay flagged, and later
          /// changes to the copy's nested objects do not reach this instance.
          /// </summary>
          public authenticateToBusiness_result DeepCopy()
          {
            var tmp241 = new authenticateToBusiness_result();
            if((Success != null) && __isset.success)
            {
              tmp241.Success = (AuthenticationResult)this.Success.DeepCopy();
            }
            tmp241.__isset.success = this.__isset.success;
            if((UserException != null) && __isset.userException)
            {
              tmp241.UserException = (Evernote.EDAM.Error.EDAMUserException)this.UserException.DeepCopy();
            }
            tmp241.__isset.userException = this.__isset.userException;
            if((SystemException != null) && __isset.systemException)
            {
              tmp241.SystemException = (Evernote.EDAM.Error.EDAMSystemException)this.SystemException.DeepCopy();
            }
            tmp241.__isset.systemException = this.__isset.systemException;
            return tmp241;
          }
        }
    }
  }
}
