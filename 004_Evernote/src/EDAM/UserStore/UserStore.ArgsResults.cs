/*
 * Holds the request and reply structures for a group of user-store remote calls, and moves them to
 * and from a Thrift TProtocol. Each _args class carries one call's string, bool or enum
 * parameters. Each _result class carries the call's outcome: a return value under field ID 0,
 * exception structs under IDs 1 to 3, or both kinds. Property setters flip a matching flag in the
 * public __isset struct, and those flags, together with null tests, decide what WriteAsync emits,
 * what Equals compares, what GetHashCode mixes in and what ToString prints. Reads and writes
 * bracket their work with the protocol's recursion-depth counter and release it in a finally
 * block. Readers skip any field whose ID or wire type they do not expect.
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
namespace Evernote.EDAM.UserStore
{
  public partial class UserStore
  {
    public partial class InternalStructs
    {
      public partial class authenticateLongSession_args : TBase, TUnionBase
      {
        /// <summary>
        /// Backing fields for the seven parameters of the long-session login request. They are
        /// meant to be assigned through the properties below, so that each assignment is also
        /// recorded in __isset. The getters never consult the flag, so an unassigned string reads
        /// as null and an unassigned SupportsTwoFactor reads as false, exactly like one explicitly
        /// set to false.
        /// </summary>
        private string _username;
        private string _password;
        private string _consumerKey;
        private string _consumerSecret;
        private string _deviceIdentifier;
        private string _deviceDescription;
        private bool _supportsTwoFactor;

        /// <summary>
        /// Assigning any value, null included, marks the field as set. After Username = null,
        /// __isset.username is true, yet WriteAsync, DeepCopy, GetHashCode and ToString still skip
        /// the field, because each of them also requires a non-null value. Equals, by contrast,
        /// counts it as present.
        /// </summary>
        public string Username { get { return _username; } set { __isset.username = true; _username = value; } }
        public string Password { get { return _password; } set { __isset.password = true; _password = value; } }
        public string ConsumerKey { get { return _consumerKey; } set { __isset.consumerKey = true; _consumerKey = value; } }
        public string ConsumerSecret { get { return _consumerSecret; } set { __isset.consumerSecret = true; _consumerSecret = value; } }
        public string DeviceIdentifier { get { return _deviceIdentifier; } set { __isset.deviceIdentifier = true; _deviceIdentifier = value; } }
        public string DeviceDescription { get { return _deviceDescription; } set { __isset.deviceDescription = true; _deviceDescription = value; } }
        /// <summary>
        /// A bool has no null state, so __isset.supportsTwoFactor alone decides whether field 7 is
        /// sent. Setting it to false still writes field 7 with the value false. Never setting it
        /// writes nothing, and the peer cannot see a value at all.
        /// </summary>
        public bool SupportsTwoFactor { get { return _supportsTwoFactor; } set { __isset.supportsTwoFactor = true; _supportsTwoFactor = value; } }

        /// <summary>
        /// Public and mutable. Code that sets a flag here directly marks a field as present without
        /// giving it a value, and every method below acts on these flags as they stand.
        /// </summary>
        public Isset __isset;
        /// <summary>
        /// One flag per parameter, named after the field. The struct's default value has every flag
        /// false, which is the state of a freshly constructed instance.
        /// </summary>
        public struct Isset { public bool username; public bool password; public bool consumerKey; public bool consumerSecret; public bool deviceIdentifier; public bool deviceDescription; public bool supportsTwoFactor; }

        /// <summary>
        /// Builds a new instance holding the same values and the same presence flags. .NET strings
        /// are immutable, so sharing the string references leaves no way for one instance to alter
        /// the other. Each value is assigned first, which sets the copy's flag to true, and the
        /// following line then overwrites the flag with the source's. As a result, a field that was
        /// set to null in the source stays flagged but null in the copy.
        /// </summary>
        public authenticateLongSession_args DeepCopy()
        {
          var copy = new authenticateLongSession_args();
          if ((Username != null) && __isset.username) copy.Username = Username;
          copy.__isset.username = __isset.username;
          if ((Password != null) && __isset.password) copy.Password = Password;
          copy.__isset.password = __isset.password;
          if ((ConsumerKey != null) && __isset.consumerKey) copy.ConsumerKey = ConsumerKey;
          copy.__isset.consumerKey = __isset.consumerKey;
          if ((ConsumerSecret != null) && __isset.consumerSecret) copy.ConsumerSecret = ConsumerSecret;
          copy.__isset.consumerSecret = __isset.consumerSecret;
          if ((DeviceIdentifier != null) && __isset.deviceIdentifier) copy.DeviceIdentifier = DeviceIdentifier;
          copy.__isset.deviceIdentifier = __isset.deviceIdentifier;
          if ((DeviceDescription != null) && __isset.deviceDescription) copy.DeviceDescription = DeviceDescription;
          copy.__isset.deviceDescription = __isset.deviceDescription;
          // Only the flag is tested for the bool, because false is a real value that must survive
          // the copy.
          if (__isset.supportsTwoFactor) copy.SupportsTwoFactor = SupportsTwoFactor;
          copy.__isset.supportsTwoFactor = __isset.supportsTwoFactor;
          return copy;
        }

        /// <summary>
        /// Fills this instance from the next struct in iprot. It loops over field headers until the
        /// Stop marker and dispatches on field ID, with a guard on wire type, so the order of
        /// fields on the wire does not matter. A field that appears twice overwrites the earlier
        /// value through its setter. Fields absent from the stream keep whatever value and flag
        /// this instance already had, because nothing is reset first; reading into a reused
        /// instance can therefore mix old and new data.
        /// </summary>
        public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
        {
          // Raises the protocol's nesting counter before any bytes are read. The matching
          // decrement sits in the finally block, so an exception mid-read, cancellation included,
          // still leaves the counter balanced for the next struct read on this protocol.
          iprot.IncrementRecursionDepth();
          try
          {
            await iprot.ReadStructBeginAsync(cancellationToken);
            // The only exits are the Stop marker and an exception. A stream that ends early
            // therefore surfaces as whatever exception the protocol raises, never as a quiet
            // return with part of the struct filled in.
            while (true)
            {
              var field = await iprot.ReadFieldBeginAsync(cancellationToken);
              // A Stop header marks the end of the struct. It must leave the loop before the
              // switch, and before ReadFieldEndAsync, because it opens no field.
              if (field.Type == TType.Stop) break;
              switch (field.ID)
              {
                // The when guard ties each ID to its expected wire type. If ID 1 arrives as, say,
                // an I32, it falls through to default and is skipped rather than read as a string,
                // which leaves Username unset.
                case 1 when field.Type == TType.String:
                  Username = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 2 when field.Type == TType.String:
                  Password = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  ConsumerKey = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 4 when field.Type == TType.String:
                  ConsumerSecret = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 5 when field.Type == TType.String:
                  DeviceIdentifier = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 6 when field.Type == TType.String:
                  DeviceDescription = await iprot.ReadStringAsync(cancellationToken);
                  break;
                // Field 7 is the only non-string parameter here. Its guard requires TType.Bool, so
                // a peer that sends it under any other type leaves SupportsTwoFactor unset and
                // unflagged.
                case 7 when field.Type == TType.Bool:
                  SupportsTwoFactor = await iprot.ReadBoolAsync(cancellationToken);
                  break;
                default:
                  // Unknown IDs and type mismatches are consumed by SkipAsync, which reads past
                  // the whole value, nested structs and containers included, so the stream stays
                  // aligned on the next field header. This lets a reader accept messages carrying
                  // fields it does not know.
                  await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                  break;
              }
              // Closes each field before the next header is read, keeping begin and end calls
              // paired for protocols that track them.
              await iprot.ReadFieldEndAsync(cancellationToken);
            }
            // Runs only after Stop has been seen. Once it completes, the caller can read the next
            // value from the same protocol.
            await iprot.ReadStructEndAsync(cancellationToken);
          }
          finally
          {
            iprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Emits this instance as one struct: a header, one field for each parameter that is both
        /// flagged and non-null (the bool needs only its flag), and then Stop. Fields go out in
        /// ascending ID order from 1 to 7, although the reader does not depend on that order. A
        /// default-constructed instance therefore serializes as an empty struct containing only the
        /// Stop marker.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          // Writes use the same depth counter as reads. The finally block below undoes this
          // increment even if writing to the stream throws.
          oprot.IncrementRecursionDepth();
          try
          {
            // The struct and field names passed here are descriptive. ReadAsync recognizes fields
            // purely by their numeric ID and TType, so those two values are what must agree with
            // the other side.
            await oprot.WriteStructBeginAsync(new TStruct("authenticateLongSession_args"), cancellationToken);
            // Both checks are needed. The flag says a value was assigned, and the null test keeps
            // an assigned null from being passed to WriteStringAsync. A field that fails either
            // test is omitted exactly as if it had never been set.
            if ((Username != null) && __isset.username)
            {
              await oprot.WriteFieldBeginAsync(new TField("username", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(Username, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((Password != null) && __isset.password)
            {
              await oprot.WriteFieldBeginAsync(new TField("password", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(Password, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((ConsumerKey != null) && __isset.consumerKey)
            {
              await oprot.WriteFieldBeginAsync(new TField("consumerKey", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(ConsumerKey, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((ConsumerSecret != null) && __isset.consumerSecret)
            {
              await oprot.WriteFieldBeginAsync(new TField("consumerSecret", TType.String, 4), cancellationToken);
              await oprot.WriteStringAsync(ConsumerSecret, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((DeviceIdentifier != null) && __isset.deviceIdentifier)
            {
              await oprot.WriteFieldBeginAsync(new TField("deviceIdentifier", TType.String, 5), cancellationToken);
              await oprot.WriteStringAsync(DeviceIdentifier, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((DeviceDescription != null) && __isset.deviceDescription)
            {
              await oprot.WriteFieldBeginAsync(new TField("deviceDescription", TType.String, 6), cancellationToken);
              await oprot.WriteStringAsync(DeviceDescription, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // No null test for the bool: a flagged false is written as a real false value.
            if (__isset.supportsTwoFactor)
            {
              await oprot.WriteFieldBeginAsync(new TField("supportsTwoFactor", TType.Bool, 7), cancellationToken);
              await oprot.WriteBoolAsync(SupportsTwoFactor, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // The Stop marker ends the reader's loop in ReadAsync. Without it, the peer would read
            // the bytes that follow as another field header.
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Two instances are equal only when their presence flags match exactly and every flagged
        /// field holds equal values; the values of unflagged fields are ignored. For example, two
        /// instances that each had Username assigned null compare equal. An instance with Username
        /// assigned null and one where Username was never assigned do not, because their Isset
        /// structs differ even though both getters return null.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is authenticateLongSession_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          // __isset.Equals uses the struct's field-by-field value equality, so all seven flags are
          // compared at once. The short-circuit && chain then stops at the first flagged field
          // whose values differ.
          return __isset.Equals(other.__isset) &&
            (!__isset.username || Equals(Username, other.Username)) &&
            (!__isset.password || Equals(Password, other.Password)) &&
            (!__isset.consumerKey || Equals(ConsumerKey, other.ConsumerKey)) &&
            (!__isset.consumerSecret || Equals(ConsumerSecret, other.ConsumerSecret)) &&
            (!__isset.deviceIdentifier || Equals(DeviceIdentifier, other.DeviceIdentifier)) &&
            (!__isset.deviceDescription || Equals(DeviceDescription, other.DeviceDescription)) &&
            (!__isset.supportsTwoFactor || Equals(SupportsTwoFactor, other.SupportsTwoFactor));
        }

        /// <summary>
        /// Starts from 157 and, for each field that is flagged and non-null, multiplies the running
        /// value by 397 and adds that field's hash. With only Username set, the result is 157 × 397
        /// + Username.GetHashCode(), which is 62329 plus the string's hash. Equal instances always
        /// hash alike: every field that contributes here is also compared by Equals, and a flagged
        /// null contributes nothing on either side.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          // unchecked lets the repeated multiply-by-397 wrap around on overflow instead of
          // throwing when the project is built with overflow checking turned on.
          unchecked
          {
            if ((Username != null) && __isset.username) hashcode = (hashcode * 397) + Username.GetHashCode();
            if ((Password != null) && __isset.password) hashcode = (hashcode * 397) + Password.GetHashCode();
            if ((ConsumerKey != null) && __isset.consumerKey) hashcode = (hashcode * 397) + ConsumerKey.GetHashCode();
            if ((ConsumerSecret != null) && __isset.consumerSecret) hashcode = (hashcode * 397) + ConsumerSecret.GetHashCode();
            if ((DeviceIdentifier != null) && __isset.deviceIdentifier) hashcode = (hashcode * 397) + DeviceIdentifier.GetHashCode();
            if ((DeviceDescription != null) && __isset.deviceDescription) hashcode = (hashcode * 397) + DeviceDescription.GetHashCode();
            // Boolean.GetHashCode is 1 for true and 0 for false. A flagged false therefore adds
            // nothing, but it still multiplies the running value by 397, so the result differs
            // from the unflagged case.
            if (__isset.supportsTwoFactor) hashcode = (hashcode * 397) + SupportsTwoFactor.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Produces a debug string of the form authenticateLongSession_args(Username: ...,
        /// DeviceIdentifier: ...), listing only flagged, non-null fields in ID order. Password and
        /// ConsumerSecret appear in full whenever they are set.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("authenticateLongSession_args(");
          // count drives the separator. The post-increment in 0 < count++ is false for the first
          // printed field and true for every later one, so ", " goes between fields but never
          // before the first. When no field is printed, the output is just the class name followed
          // by empty parentheses.
          int count = 0;
          // Each value is appended through a ToString(StringBuilder) extension, writing into the
          // shared builder rather than creating an intermediate string per field.
          if ((Username != null) && __isset.username) { if (0 < count++) { sb.Append(", "); } sb.Append("Username: "); Username.ToString(sb); }
          if ((Password != null) && __isset.password) { if (0 < count++) { sb.Append(", "); } sb.Append("Password: "); Password.ToString(sb); }
          if ((ConsumerKey != null) && __isset.consumerKey) { if (0 < count++) { sb.Append(", "); } sb.Append("ConsumerKey: "); ConsumerKey.ToString(sb); }
          if ((ConsumerSecret != null) && __isset.consumerSecret) { if (0 < count++) { sb.Append(", "); } sb.Append("ConsumerSecret: "); ConsumerSecret.ToString(sb); }
          if ((DeviceIdentifier != null) && __isset.deviceIdentifier) { if (0 < count++) { sb.Append(", "); } sb.Append("DeviceIdentifier: "); DeviceIdentifier.ToString(sb); }
          if ((DeviceDescription != null) && __isset.deviceDescription) { if (0 < count++) { sb.Append(", "); } sb.Append("DeviceDescription: "); DeviceDescription.ToString(sb); }
          if (__isset.supportsTwoFactor) { if (0 < count++) { sb.Append(", "); } sb.Append("SupportsTwoFactor: "); SupportsTwoFactor.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class authenticateLongSession_result : TBase, TUnionBase
      {
        /// <summary>
        /// Outcome of the long-session login call. A successful reply carries an
        /// AuthenticationResult under ID 0; otherwise ID 1 or ID 2 carries the user or system
        /// exception. Nothing here makes these exclusive: a caller that assigns more than one
        /// leaves all of them flagged, and WriteAsync decides which single one is sent.
        /// </summary>
        private AuthenticationResult _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        /// <summary>
        /// Assigning any outcome flags it, even when the value is null, so these fields follow the
        /// same assigned-versus-present rule as the request parameters.
        /// </summary>
        public AuthenticationResult Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        /// <summary>
        /// Flags for the three outcomes. WriteAsync tests them in the order they are declared in
        /// Isset.
        /// </summary>
        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        /// <summary>
        /// Each outcome here is a mutable struct object rather than an immutable string, so its own
        /// DeepCopy is called. The copy then holds its own instances instead of references to the
        /// source's. A flagged null outcome stays null, with its flag carried over by the line
        /// after each assignment.
        /// </summary>
        public authenticateLongSession_result DeepCopy()
        {
          var copy = new authenticateLongSession_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        /// <summary>
        /// Decodes a reply struct. IDs 0, 1 and 2, each expected as a nested struct, are built as
        /// fresh objects whose own ReadAsync consumes the nested bytes. That nested read raises the
        /// depth counter again, so the protocol's nesting limit is measured across every level of
        /// the reply.
        /// </summary>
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
                  // A new object is created before each nested read, so incoming data is never
                  // merged into an AuthenticationResult that this instance already held. The
                  // setter marks success as present before the nested read runs, so if that read
                  // throws, the flag stays true on a partly filled object.
                  Success = new AuthenticationResult();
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

        /// <summary>
        /// Writes at most one outcome field, trying success, then userException, then
        /// systemException. The first one that is both flagged and non-null is written, and the
        /// rest are dropped. Example: with both Success and UserException assigned, only field 0
        /// goes out and the reader sees a plain success. If no outcome qualifies, the struct holds
        /// only the Stop marker.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("authenticateLongSession_result"), cancellationToken);
            // The else-if chain that starts here is what limits the written reply to a single
            // outcome, however many are flagged in memory. Reordering its branches changes which
            // outcome a peer receives.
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

        /// <summary>
        /// Follows the same rule as the request side: the flag sets must match, then each flagged
        /// outcome is compared by value. object.Equals on the nested objects dispatches to whatever
        /// Equals the outcome types define, so the result depends on those types and not only on
        /// whether two results share instances.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is authenticateLongSession_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        /// <summary>
        /// Mixes in only the outcomes that are flagged and non-null. A reply holding just a
        /// UserException hashes to 157 × 397 plus that exception's hash code.
        /// </summary>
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

        /// <summary>
        /// Prints every flagged, non-null outcome, not only the one WriteAsync would send, so a
        /// result with two outcomes assigned shows both here.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("authenticateLongSession_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getPublicUserInfo_args : TBase, TUnionBase
      {
        /// <summary>
        /// The single parameter of the public user lookup, sent as field 1. If it is never
        /// assigned, WriteAsync sends an empty struct and the peer receives no username at all.
        /// </summary>
        private string _username;

        public string Username { get { return _username; } set { __isset.username = true; _username = value; } }

        public Isset __isset;
        public struct Isset { public bool username; }

        /// <summary>
        /// The flag is copied even when the value is null, so copying an instance whose Username
        /// was assigned null yields an instance that compares equal to the source.
        /// </summary>
        public getPublicUserInfo_args DeepCopy()
        {
          var copy = new getPublicUserInfo_args();
          if ((Username != null) && __isset.username) copy.Username = Username;
          copy.__isset.username = __isset.username;
          return copy;
        }

        /// <summary>
        /// Reads a single-field struct. Anything other than a string under ID 1 is skipped, so a
        /// message whose field 1 arrives with another type leaves Username null and unflagged.
        /// </summary>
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
                  Username = await iprot.ReadStringAsync(cancellationToken);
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
        /// Writes field 1 only when Username is flagged and non-null, and then the Stop marker.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getPublicUserInfo_args"), cancellationToken);
            if ((Username != null) && __isset.username)
            {
              await oprot.WriteFieldBeginAsync(new TField("username", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(Username, cancellationToken);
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

        /// <summary>
        /// With a single field, equality means either both are flagged with equal usernames or both
        /// are unflagged. String equality here is ordinal and case-sensitive, so "abc" and "ABC"
        /// are unequal.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is getPublicUserInfo_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.username || Equals(Username, other.Username));
        }

        /// <summary>
        /// Gives 157 × 397 plus the name's hash when a name is set. An instance without a name
        /// hashes to 157, the value every empty getPublicUserInfo_args shares.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Username != null) && __isset.username) hashcode = (hashcode * 397) + Username.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// With no name set, prints getPublicUserInfo_args() with nothing between the parentheses.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("getPublicUserInfo_args(");
          int count = 0;
          if ((Username != null) && __isset.username) { if (0 < count++) { sb.Append(", "); } sb.Append("Username: "); Username.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getPublicUserInfo_result : TBase, TUnionBase
      {
        /// <summary>
        /// Reply to the public user lookup: a PublicUserInfo under ID 0, or one of three exceptions
        /// under IDs 3, 2 and 1. WriteAsync, GetHashCode and ToString walk the fields in this
        /// declaration order, not in ID order.
        /// </summary>
        private PublicUserInfo _success;
        private EDAMNotFoundException _notFoundException;
        private EDAMSystemException _systemException;
        private EDAMUserException _userException;

        public PublicUserInfo Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool notFoundException; public bool systemException; public bool userException; }

        /// <summary>
        /// Each flagged, non-null outcome is cloned through its own DeepCopy. Flags are copied
        /// unconditionally, so the copy reports the same presence pattern as the source.
        /// </summary>
        public getPublicUserInfo_result DeepCopy()
        {
          var copy = new getPublicUserInfo_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          return copy;
        }

        /// <summary>
        /// The cases are listed as 0, 3, 2, 1, but a switch dispatches only on the ID value, so
        /// this order has no effect on which fields are accepted. Each accepted field is a fresh
        /// nested struct read by its own ReadAsync.
        /// </summary>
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
                  Success = new PublicUserInfo();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 3 when field.Type == TType.Struct:
                  NotFoundException = new EDAMNotFoundException();
                  await NotFoundException.ReadAsync(iprot, cancellationToken);
                  break;
                case 2 when field.Type == TType.Struct:
                  SystemException = new EDAMSystemException();
                  await SystemException.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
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
        /// Priority runs success, then NotFoundException (ID 3), then SystemException (ID 2), then
        /// UserException (ID 1). If both a not-found and a user exception are flagged and non-null,
        /// only ID 3 is sent. Reordering these branches would change which error a peer sees.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getPublicUserInfo_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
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
            else if (this.__isset.userException && (UserException != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("UserException", TType.Struct, 1), cancellationToken);
              await UserException.WriteAsync(oprot, cancellationToken);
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

        /// <summary>
        /// All four flags must match before any value is compared. Two replies that are each
        /// flagged only with a SystemException are equal exactly when the two exception objects
        /// compare equal.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is getPublicUserInfo_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.userException || Equals(UserException, other.UserException));
        }

        /// <summary>
        /// Values are mixed in declaration order: success, not-found, system, user. Changing that
        /// order would change the hash values but not which instances are equal.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + Success.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Lists flagged, non-null outcomes in declaration order, so a NotFoundException is printed
        /// before a SystemException or UserException even though its ID is higher.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("getPublicUserInfo_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getUser_args : TBase, TUnionBase
      {
        /// <summary>
        /// The call's only input is an authentication token in field 1. No other parameter is sent
        /// with it.
        /// </summary>
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        /// <summary>
        /// Shares the token string with the copy and carries the flag over as is, so a flagged null
        /// token stays flagged but null.
        /// </summary>
        public getUser_args DeepCopy()
        {
          var copy = new getUser_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        /// <summary>
        /// A token arriving under any type other than String is skipped, which leaves
        /// AuthenticationToken null and unflagged. WriteAsync would then omit it entirely if this
        /// instance were sent on.
        /// </summary>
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

        /// <summary>
        /// An unassigned or null token produces a struct that holds only Stop; the message is still
        /// well-formed on the wire.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getUser_args"), cancellationToken);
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

        /// <summary>
        /// Equal when the token flags match and, if flagged, the tokens are equal as ordinal
        /// strings.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is getUser_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        /// <summary>
        /// 157 for an instance with no usable token, otherwise 157 × 397 plus the token's hash.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints the token in full whenever it is set.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("getUser_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getUser_result : TBase, TUnionBase
      {
        /// <summary>
        /// Reply to getUser: a User struct under ID 0, or a user or system exception under IDs 1
        /// and 2.
        /// </summary>
        private User _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public User Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        /// <summary>
        /// Clones the User and both exceptions through their own DeepCopy methods, so the copy can
        /// be changed without touching the source's nested objects.
        /// </summary>
        public getUser_result DeepCopy()
        {
          var copy = new getUser_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        /// <summary>
        /// Each accepted field replaces its property with a newly built object. If field 0 appeared
        /// twice, the second User would replace the first instead of merging into it.
        /// </summary>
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
                  Success = new User();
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

        /// <summary>
        /// Sends a single outcome, chosen in the order success, userException, systemException. A
        /// reply with none of them flagged and non-null is written as an empty struct.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getUser_result"), cancellationToken);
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

        /// <summary>
        /// Compares the flag sets first, so a reply flagged for success never equals one flagged
        /// for an exception, whatever the values hold.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is getUser_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        /// <summary>
        /// Each present outcome folds in as running × 397 + hash, starting from 157, with overflow
        /// wrapping.
        /// </summary>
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

        /// <summary>
        /// Intended for logs and debugging; prints the nested objects through their own string
        /// form.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("getUser_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getUserUrls_args : TBase, TUnionBase
      {
        /// <summary>
        /// Single token parameter in field 1, encoded and flagged the same way as in getUser_args.
        /// </summary>
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        /// <summary>
        /// The copy shares the immutable token string and mirrors the presence flag.
        /// </summary>
        public getUserUrls_args DeepCopy()
        {
          var copy = new getUserUrls_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        /// <summary>
        /// Only a String under ID 1 is accepted; every other field is skipped so that the stream
        /// stays aligned.
        /// </summary>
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

        /// <summary>
        /// Field 1 is written only for a flagged, non-null token; otherwise only Stop is written.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getUserUrls_args"), cancellationToken);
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

        /// <summary>
        /// Two instances whose tokens were both never assigned compare equal, since the flag check
        /// passes and there is no value to compare.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is getUserUrls_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        /// <summary>
        /// With no token, the hash stays at the seed 157.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints getUserUrls_args(AuthenticationToken: ...) when a token is set, otherwise
        /// getUserUrls_args().
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("getUserUrls_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getUserUrls_result : TBase, TUnionBase
      {
        /// <summary>
        /// Reply to getUserUrls: a UserUrls struct under ID 0, or a user or system exception under
        /// IDs 1 and 2.
        /// </summary>
        private UserUrls _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public UserUrls Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        /// <summary>
        /// The nested UserUrls and exceptions are cloned; flags are copied even for outcomes that
        /// are flagged but null.
        /// </summary>
        public getUserUrls_result DeepCopy()
        {
          var copy = new getUserUrls_result();
          if ((Success != null) && __isset.success) copy.Success = Success.DeepCopy();
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        /// <summary>
        /// Accepts only struct-typed IDs 0 to 2. Each one creates a fresh object and hands the
        /// stream to its ReadAsync, which must consume exactly that nested struct.
        /// </summary>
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
                  Success = new UserUrls();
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

        /// <summary>
        /// A successful UserUrls takes precedence over either exception when more than one is
        /// flagged and non-null.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getUserUrls_result"), cancellationToken);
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

        /// <summary>
        /// Outcome values are compared only for the flags that are set, and both sides must have
        /// the same flags set.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is getUserUrls_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.success || Equals(Success, other.Success)) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        /// <summary>
        /// Null outcomes contribute nothing, even when flagged, which matches Equals treating two
        /// flagged nulls as equal.
        /// </summary>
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

        /// <summary>
        /// Separators come from the shared count pattern, so a single outcome prints without a
        /// leading comma.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("getUserUrls_result(");
          int count = 0;
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class inviteToBusiness_args : TBase, TUnionBase
      {
        /// <summary>
        /// Two string parameters: a token under ID 1 and an email address under ID 2. Each is
        /// flagged and written independently, so either one can be sent without the other.
        /// </summary>
        private string _authenticationToken;
        private string _emailAddress;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string EmailAddress { get { return _emailAddress; } set { __isset.emailAddress = true; _emailAddress = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool emailAddress; }

        /// <summary>
        /// Both strings are shared with the copy, and the two flags are copied one by one after
        /// their values.
        /// </summary>
        public inviteToBusiness_args DeepCopy()
        {
          var copy = new inviteToBusiness_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((EmailAddress != null) && __isset.emailAddress) copy.EmailAddress = EmailAddress;
          copy.__isset.emailAddress = __isset.emailAddress;
          return copy;
        }

        /// <summary>
        /// The two string IDs can arrive in either order. A field that is missing keeps this
        /// instance's existing value and flag.
        /// </summary>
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
                  EmailAddress = await iprot.ReadStringAsync(cancellationToken);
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
        /// Writes field 1, then field 2, each only if flagged and non-null. With only EmailAddress
        /// set, the struct holds field 2 followed by Stop.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("inviteToBusiness_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((EmailAddress != null) && __isset.emailAddress)
            {
              await oprot.WriteFieldBeginAsync(new TField("emailAddress", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(EmailAddress, cancellationToken);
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

        /// <summary>
        /// Example: two instances with the same token, where only one has the email flag set, are
        /// unequal, because the flag comparison runs before any value is compared.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is inviteToBusiness_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.emailAddress || Equals(EmailAddress, other.EmailAddress));
        }

        /// <summary>
        /// With both fields set the result is (157 × 397 + tokenHash) × 397 + emailHash, wrapping
        /// on overflow. Because the order is fixed, swapping the two values between the fields
        /// normally gives a different hash.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((EmailAddress != null) && __isset.emailAddress) hashcode = (hashcode * 397) + EmailAddress.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints the token and the email address in that order, separated by a comma when both are
        /// present.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("inviteToBusiness_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((EmailAddress != null) && __isset.emailAddress) { if (0 < count++) { sb.Append(", "); } sb.Append("EmailAddress: "); EmailAddress.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class inviteToBusiness_result : TBase, TUnionBase
      {
        /// <summary>
        /// The reply has no value slot, only two exception slots. An instance with neither of them
        /// flagged writes an empty struct.
        /// </summary>
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool userException; public bool systemException; }

        /// <summary>
        /// Each exception object is cloned through its own DeepCopy, and the flags are carried over
        /// unconditionally.
        /// </summary>
        public inviteToBusiness_result DeepCopy()
        {
          var copy = new inviteToBusiness_result();
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        /// <summary>
        /// Only IDs 1 and 2 are accepted. A field 0 sent by a peer is skipped, since this reply has
        /// nowhere to store a value.
        /// </summary>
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
        /// UserException takes precedence over SystemException when both are flagged and non-null.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("inviteToBusiness_result"), cancellationToken);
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
            await oprot.WriteFieldStopAsync(cancellationToken);
            await oprot.WriteStructEndAsync(cancellationToken);
          }
          finally
          {
            oprot.DecrementRecursionDepth();
          }
        }

        /// <summary>
        /// Two replies with no exception flagged are equal, since both flag sets are all false.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is inviteToBusiness_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException));
        }

        /// <summary>
        /// An instance with no exception set hashes to 157, the same as every other empty
        /// inviteToBusiness_result.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// An empty reply prints as inviteToBusiness_result().
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("inviteToBusiness_result(");
          int count = 0;
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listBusinessInvitations_args : TBase, TUnionBase
      {
        /// <summary>
        /// A token plus a bool sent as field 2. As with the other bools, only the flag decides
        /// whether field 2 is written.
        /// </summary>
        private string _authenticationToken;
        private bool _includeRequestedInvitations;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public bool IncludeRequestedInvitations { get { return _includeRequestedInvitations; } set { __isset.includeRequestedInvitations = true; _includeRequestedInvitations = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool includeRequestedInvitations; }

        public listBusinessInvitations_args DeepCopy()
        {
          var copy = new listBusinessInvitations_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          // Tests only the flag, because false is a legitimate value that must be carried over.
          if (__isset.includeRequestedInvitations) copy.IncludeRequestedInvitations = IncludeRequestedInvitations;
          copy.__isset.includeRequestedInvitations = __isset.includeRequestedInvitations;
          return copy;
        }

        /// <summary>
        /// Mixes a string field and a bool field; each keeps its own type guard, so a mistyped
        /// field is skipped without touching the other.
        /// </summary>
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
                // Field 2 must arrive as TType.Bool. Any other type is skipped, and
                // IncludeRequestedInvitations keeps its previous value and flag.
                case 2 when field.Type == TType.Bool:
                  IncludeRequestedInvitations = await iprot.ReadBoolAsync(cancellationToken);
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
        /// The token goes out when flagged and non-null; the bool goes out whenever it is flagged.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listBusinessInvitations_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            // A flagged false is still sent, which lets the peer tell an explicit false apart from
            // an omitted field.
            if (__isset.includeRequestedInvitations)
            {
              await oprot.WriteFieldBeginAsync(new TField("includeRequestedInvitations", TType.Bool, 2), cancellationToken);
              await oprot.WriteBoolAsync(IncludeRequestedInvitations, cancellationToken);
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

        /// <summary>
        /// Equals(bool, bool) here resolves to the static object.Equals on boxed values, which
        /// still compares the two bool values.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is listBusinessInvitations_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.includeRequestedInvitations || Equals(IncludeRequestedInvitations, other.IncludeRequestedInvitations));
        }

        /// <summary>
        /// A flagged true adds 1 and a flagged false adds 0 after the multiply. With only the bool
        /// flagged, as true, the result is 157 × 397 + 1 = 62330.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if (__isset.includeRequestedInvitations) hashcode = (hashcode * 397) + IncludeRequestedInvitations.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// The bool is printed only when flagged, whatever its value.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("listBusinessInvitations_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if (__isset.includeRequestedInvitations) { if (0 < count++) { sb.Append(", "); } sb.Append("IncludeRequestedInvitations: "); IncludeRequestedInvitations.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listBusinessInvitations_result : TBase, TUnionBase
      {
        /// <summary>
        /// On success, field 0 holds a list of BusinessInvitation structs. The whole list is one
        /// field, and its element type and count are encoded in the list header.
        /// </summary>
        private List<BusinessInvitation> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public List<BusinessInvitation> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        public listBusinessInvitations_result DeepCopy()
        {
          var copy = new listBusinessInvitations_result();
          // ConvertAll builds a new list of the same length, deep-copying each element and keeping
          // null entries as null, so neither the list nor its items are shared with the source.
          if ((Success != null) && __isset.success) copy.Success = Success.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        /// <summary>
        /// Builds the success list element by element, or reads one of the two exception structs,
        /// each under its own type guard.
        /// </summary>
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
                // Only a List-typed field 0 is accepted. The header's Count sizes the new list in
                // advance and bounds the loop, which reads exactly that many element structs. A
                // count of 0 yields an empty, non-null list with the success flag set, which is
                // not the same as a reply with no field 0 at all.
                case 0 when field.Type == TType.List:
                  var _list1024 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Success is assigned before any element is read, so its flag is already set if
                  // an element fails to decode, and the partly filled list stays on this instance.
                  Success = new List<BusinessInvitation>(_list1024.Count);
                  for (int _i1025 = 0; _i1025 < _list1024.Count; ++_i1025)
                  {
                    BusinessInvitation _elem1026;
                    // Each element gets its own fresh BusinessInvitation and its own nested
                    // ReadAsync, which raises the depth counter once more while it runs.
                    _elem1026 = new BusinessInvitation();
                    await _elem1026.ReadAsync(iprot, cancellationToken);
                    Success.Add(_elem1026);
                  }
                  // Closes the list before the field, matching the order in which WriteAsync opens
                  // them.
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

        /// <summary>
        /// When the list wins the priority check, it is written as a field header, a list header,
        /// each element struct in list order, and the matching end markers.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listBusinessInvitations_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.List, 0), cancellationToken);
              // The list header declares TType.Struct elements and Success.Count. The reader
              // relies on that count, so exactly that many elements must follow. Each element's
              // WriteAsync is called directly, so every entry in Success must be non-null.
              await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
              foreach (BusinessInvitation _iter1027 in Success)
              {
                await _iter1027.WriteAsync(oprot, cancellationToken);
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
          if (!(that is listBusinessInvitations_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          // The list is compared with TCollections.Equals, which compares contents, so two
          // distinct List instances holding equal invitations compare equal. object.Equals on two
          // List objects would compare only references.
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
            // TCollections.GetHashCode derives the list's hash from its elements, which keeps the
            // hash consistent with the content-based Equals above.
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listBusinessInvitations_result(");
          int count = 0;
          // The list is printed through the same ToString(StringBuilder) extension as the other
          // fields.
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listBusinessUsers_args : TBase, TUnionBase
      {
        /// <summary>
        /// The only parameter is the authentication token in field 1.
        /// </summary>
        private string _authenticationToken;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; }

        /// <summary>
        /// Token and flag are carried over as they are; there is nothing nested to clone.
        /// </summary>
        public listBusinessUsers_args DeepCopy()
        {
          var copy = new listBusinessUsers_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          return copy;
        }

        /// <summary>
        /// Reads at most one meaningful field; everything else on the wire is skipped.
        /// </summary>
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

        /// <summary>
        /// A missing token yields a struct with only the Stop marker.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listBusinessUsers_args"), cancellationToken);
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

        /// <summary>
        /// Flag match first, then ordinal comparison of the two tokens when flagged.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is listBusinessUsers_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken));
        }

        /// <summary>
        /// The seed 157 is returned unchanged when no token contributes.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Lists the token when it is set and non-null.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("listBusinessUsers_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class listBusinessUsers_result : TBase, TUnionBase
      {
        /// <summary>
        /// On success, field 0 is a list of UserProfile structs; IDs 1 and 2 carry the user and
        /// system exceptions.
        /// </summary>
        private List<UserProfile> _success;
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;

        public List<UserProfile> Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }

        public Isset __isset;
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        public listBusinessUsers_result DeepCopy()
        {
          var copy = new listBusinessUsers_result();
          // Makes a new list of the same length with each UserProfile deep-copied; null entries
          // stay null instead of throwing.
          if ((Success != null) && __isset.success) copy.Success = Success.ConvertAll(item => (item != null) ? item.DeepCopy() : null);
          copy.__isset.success = __isset.success;
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          return copy;
        }

        /// <summary>
        /// The list case reads its header, then exactly Count element structs; the exception cases
        /// read one nested struct each.
        /// </summary>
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
                // A field 0 arriving under any type other than List is skipped whole, and Success
                // keeps its earlier value and flag.
                case 0 when field.Type == TType.List:
                  var _list1028 = await iprot.ReadListBeginAsync(cancellationToken);
                  // The list is created with the declared count as its capacity and grows only
                  // through Add, so its final length equals the number of elements actually read.
                  Success = new List<UserProfile>(_list1028.Count);
                  for (int _i1029 = 0; _i1029 < _list1028.Count; ++_i1029)
                  {
                    UserProfile _elem1030;
                    // A new UserProfile per element, so no two entries in the list share an
                    // object.
                    _elem1030 = new UserProfile();
                    await _elem1030.ReadAsync(iprot, cancellationToken);
                    Success.Add(_elem1030);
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

        /// <summary>
        /// Success, then UserException, then SystemException; the first that is flagged and
        /// non-null is the only outcome written.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("listBusinessUsers_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.List, 0), cancellationToken);
              // Declares struct elements and the current Count. The loop that follows must write
              // exactly that many elements, and each entry must be non-null because its WriteAsync
              // is called directly.
              await oprot.WriteListBeginAsync(new TList(TType.Struct, Success.Count), cancellationToken);
              foreach (UserProfile _iter1031 in Success)
              {
                await _iter1031.WriteAsync(oprot, cancellationToken);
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
          if (!(that is listBusinessUsers_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          // Compares list contents through TCollections.Equals; the exceptions go through
          // object.Equals.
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
            // Content-based list hash, so two lists with equal profiles contribute the same value.
            if ((Success != null) && __isset.success) hashcode = (hashcode * 397) + TCollections.GetHashCode(Success);
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("listBusinessUsers_result(");
          int count = 0;
          // Prints the list and any flagged exceptions in declaration order.
          if ((Success != null) && __isset.success) { if (0 < count++) { sb.Append(", "); } sb.Append("Success: "); Success.ToString(sb); }
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class removeFromBusiness_args : TBase, TUnionBase
      {
        /// <summary>
        /// A token under ID 1 and an email address under ID 2, both strings and each optional on
        /// the wire.
        /// </summary>
        private string _authenticationToken;
        private string _emailAddress;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string EmailAddress { get { return _emailAddress; } set { __isset.emailAddress = true; _emailAddress = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool emailAddress; }

        /// <summary>
        /// Both string references are shared with the copy, and each flag is copied after its
        /// value.
        /// </summary>
        public removeFromBusiness_args DeepCopy()
        {
          var copy = new removeFromBusiness_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((EmailAddress != null) && __isset.emailAddress) copy.EmailAddress = EmailAddress;
          copy.__isset.emailAddress = __isset.emailAddress;
          return copy;
        }

        /// <summary>
        /// Accepts string fields 1 and 2 in any order and skips everything else.
        /// </summary>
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
                  EmailAddress = await iprot.ReadStringAsync(cancellationToken);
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
        /// Writes the token and then the address, each only when flagged and non-null.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("removeFromBusiness_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((EmailAddress != null) && __isset.emailAddress)
            {
              await oprot.WriteFieldBeginAsync(new TField("emailAddress", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(EmailAddress, cancellationToken);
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

        /// <summary>
        /// The address flags must match as well as the token flags, so an instance that lacks the
        /// address never equals one that has it.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is removeFromBusiness_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.emailAddress || Equals(EmailAddress, other.EmailAddress));
        }

        /// <summary>
        /// With both strings set: (157 × 397 + tokenHash) × 397 + emailHash, wrapping on overflow.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((EmailAddress != null) && __isset.emailAddress) hashcode = (hashcode * 397) + EmailAddress.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints whichever of the two strings are present, in ID order.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("removeFromBusiness_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((EmailAddress != null) && __isset.emailAddress) { if (0 < count++) { sb.Append(", "); } sb.Append("EmailAddress: "); EmailAddress.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class removeFromBusiness_result : TBase, TUnionBase
      {
        /// <summary>
        /// The reply has no value slot: a user, system or not-found exception under IDs 1, 2 and 3
        /// respectively.
        /// </summary>
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool userException; public bool systemException; public bool notFoundException; }

        /// <summary>
        /// Each flagged exception is cloned through its own DeepCopy, and the flags are copied one
        /// for one.
        /// </summary>
        public removeFromBusiness_result DeepCopy()
        {
          var copy = new removeFromBusiness_result();
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        /// <summary>
        /// Each of IDs 1 to 3 must arrive as a struct and is read into a newly created exception
        /// object.
        /// </summary>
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

        /// <summary>
        /// Here the priority follows ascending ID order: UserException, then SystemException, then
        /// NotFoundException. An empty result writes only Stop.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("removeFromBusiness_result"), cancellationToken);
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

        /// <summary>
        /// Equal when the same exceptions are flagged and each flagged pair compares equal.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is removeFromBusiness_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        /// <summary>
        /// Mixed in ID order, starting from the seed 157.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints every flagged, non-null exception, even when several are present.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("removeFromBusiness_result(");
          int count = 0;
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateBusinessUserIdentifier_args : TBase, TUnionBase
      {
        /// <summary>
        /// A token and two addresses under IDs 1, 2 and 3. Both address fields are strings, so only
        /// the ID keeps old and new apart on the wire. Swapping the IDs in ReadAsync or in
        /// WriteAsync alone would exchange the two addresses without any error.
        /// </summary>
        private string _authenticationToken;
        private string _oldEmailAddress;
        private string _newEmailAddress;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string OldEmailAddress { get { return _oldEmailAddress; } set { __isset.oldEmailAddress = true; _oldEmailAddress = value; } }
        public string NewEmailAddress { get { return _newEmailAddress; } set { __isset.newEmailAddress = true; _newEmailAddress = value; } }

        public Isset __isset;
        public struct Isset { public bool authenticationToken; public bool oldEmailAddress; public bool newEmailAddress; }

        /// <summary>
        /// All three strings are shared with the copy, and each flag is copied after its value.
        /// </summary>
        public updateBusinessUserIdentifier_args DeepCopy()
        {
          var copy = new updateBusinessUserIdentifier_args();
          if ((AuthenticationToken != null) && __isset.authenticationToken) copy.AuthenticationToken = AuthenticationToken;
          copy.__isset.authenticationToken = __isset.authenticationToken;
          if ((OldEmailAddress != null) && __isset.oldEmailAddress) copy.OldEmailAddress = OldEmailAddress;
          copy.__isset.oldEmailAddress = __isset.oldEmailAddress;
          if ((NewEmailAddress != null) && __isset.newEmailAddress) copy.NewEmailAddress = NewEmailAddress;
          copy.__isset.newEmailAddress = __isset.newEmailAddress;
          return copy;
        }

        /// <summary>
        /// Strings under IDs 1 to 3 are accepted in any order. A repeated ID overwrites the earlier
        /// value through the property setter.
        /// </summary>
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
                  OldEmailAddress = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  NewEmailAddress = await iprot.ReadStringAsync(cancellationToken);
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
        /// Writes the token, the old address and the new address in ID order, each only if flagged
        /// and non-null.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateBusinessUserIdentifier_args"), cancellationToken);
            if ((AuthenticationToken != null) && __isset.authenticationToken)
            {
              await oprot.WriteFieldBeginAsync(new TField("authenticationToken", TType.String, 1), cancellationToken);
              await oprot.WriteStringAsync(AuthenticationToken, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((OldEmailAddress != null) && __isset.oldEmailAddress)
            {
              await oprot.WriteFieldBeginAsync(new TField("oldEmailAddress", TType.String, 2), cancellationToken);
              await oprot.WriteStringAsync(OldEmailAddress, cancellationToken);
              await oprot.WriteFieldEndAsync(cancellationToken);
            }
            if ((NewEmailAddress != null) && __isset.newEmailAddress)
            {
              await oprot.WriteFieldBeginAsync(new TField("newEmailAddress", TType.String, 3), cancellationToken);
              await oprot.WriteStringAsync(NewEmailAddress, cancellationToken);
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

        /// <summary>
        /// Every one of the three flags must match, then each flagged string is compared by ordinal
        /// equality.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is updateBusinessUserIdentifier_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.authenticationToken || Equals(AuthenticationToken, other.AuthenticationToken)) &&
            (!__isset.oldEmailAddress || Equals(OldEmailAddress, other.OldEmailAddress)) &&
            (!__isset.newEmailAddress || Equals(NewEmailAddress, other.NewEmailAddress));
        }

        /// <summary>
        /// Three rounds of running × 397 + hash when every field is set, starting from 157.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((AuthenticationToken != null) && __isset.authenticationToken) hashcode = (hashcode * 397) + AuthenticationToken.GetHashCode();
            if ((OldEmailAddress != null) && __isset.oldEmailAddress) hashcode = (hashcode * 397) + OldEmailAddress.GetHashCode();
            if ((NewEmailAddress != null) && __isset.newEmailAddress) hashcode = (hashcode * 397) + NewEmailAddress.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints only the fields that are present, in ID order, separated by commas.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("updateBusinessUserIdentifier_args(");
          int count = 0;
          if ((AuthenticationToken != null) && __isset.authenticationToken) { if (0 < count++) { sb.Append(", "); } sb.Append("AuthenticationToken: "); AuthenticationToken.ToString(sb); }
          if ((OldEmailAddress != null) && __isset.oldEmailAddress) { if (0 < count++) { sb.Append(", "); } sb.Append("OldEmailAddress: "); OldEmailAddress.ToString(sb); }
          if ((NewEmailAddress != null) && __isset.newEmailAddress) { if (0 < count++) { sb.Append(", "); } sb.Append("NewEmailAddress: "); NewEmailAddress.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class updateBusinessUserIdentifier_result : TBase, TUnionBase
      {
        /// <summary>
        /// Same exception layout as removeFromBusiness_result: user, system and not-found
        /// exceptions under IDs 1, 2 and 3, with no value slot.
        /// </summary>
        private EDAMUserException _userException;
        private EDAMSystemException _systemException;
        private EDAMNotFoundException _notFoundException;

        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }
        public EDAMSystemException SystemException { get { return _systemException; } set { __isset.systemException = true; _systemException = value; } }
        public EDAMNotFoundException NotFoundException { get { return _notFoundException; } set { __isset.notFoundException = true; _notFoundException = value; } }

        public Isset __isset;
        public struct Isset { public bool userException; public bool systemException; public bool notFoundException; }

        /// <summary>
        /// Clones each flagged exception, so the copy and the source never share exception objects.
        /// </summary>
        public updateBusinessUserIdentifier_result DeepCopy()
        {
          var copy = new updateBusinessUserIdentifier_result();
          if ((UserException != null) && __isset.userException) copy.UserException = UserException.DeepCopy();
          copy.__isset.userException = __isset.userException;
          if ((SystemException != null) && __isset.systemException) copy.SystemException = SystemException.DeepCopy();
          copy.__isset.systemException = __isset.systemException;
          if ((NotFoundException != null) && __isset.notFoundException) copy.NotFoundException = NotFoundException.DeepCopy();
          copy.__isset.notFoundException = __isset.notFoundException;
          return copy;
        }

        /// <summary>
        /// Reads each expected exception into a fresh object; unexpected IDs and types are skipped.
        /// </summary>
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

        /// <summary>
        /// Picks UserException first, then SystemException, then NotFoundException. If none is
        /// flagged and non-null, the struct written is empty.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("updateBusinessUserIdentifier_result"), cancellationToken);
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

        /// <summary>
        /// Flag sets must match, then each flagged exception is compared.
        /// </summary>
        public override bool Equals(object that)
        {
          if (!(that is updateBusinessUserIdentifier_result other)) return false;
          if (ReferenceEquals(this, other)) return true;
          return __isset.Equals(other.__isset) &&
            (!__isset.userException || Equals(UserException, other.UserException)) &&
            (!__isset.systemException || Equals(SystemException, other.SystemException)) &&
            (!__isset.notFoundException || Equals(NotFoundException, other.NotFoundException));
        }

        /// <summary>
        /// Only flagged, non-null exceptions add to the hash.
        /// </summary>
        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            if ((UserException != null) && __isset.userException) hashcode = (hashcode * 397) + UserException.GetHashCode();
            if ((SystemException != null) && __isset.systemException) hashcode = (hashcode * 397) + SystemException.GetHashCode();
            if ((NotFoundException != null) && __isset.notFoundException) hashcode = (hashcode * 397) + NotFoundException.GetHashCode();
          }
          return hashcode;
        }

        /// <summary>
        /// Prints whichever exceptions are set, in declaration order.
        /// </summary>
        public override string ToString()
        {
          var sb = new StringBuilder("updateBusinessUserIdentifier_result(");
          int count = 0;
          if ((UserException != null) && __isset.userException) { if (0 < count++) { sb.Append(", "); } sb.Append("UserException: "); UserException.ToString(sb); }
          if ((SystemException != null) && __isset.systemException) { if (0 < count++) { sb.Append(", "); } sb.Append("SystemException: "); SystemException.ToString(sb); }
          if ((NotFoundException != null) && __isset.notFoundException) { if (0 < count++) { sb.Append(", "); } sb.Append("NotFoundException: "); NotFoundException.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getAccountLimits_args : TBase, TUnionBase
      {
        /// <summary>
        /// ServiceLevel is an enum sent as its underlying value in an I32 field with ID 1. As a
        /// value type it has no null state, so the flag alone decides presence.
        /// </summary>
        private ServiceLevel _serviceLevel;

        public ServiceLevel ServiceLevel { get { return _serviceLevel; } set { __isset.serviceLevel = true; _serviceLevel = value; } }

        public Isset __isset;
        public struct Isset { public bool serviceLevel; }

        public getAccountLimits_args DeepCopy()
        {
          var copy = new getAccountLimits_args();
          // No null test: the flag alone decides, and a flagged value is copied even when it is
          // the enum's zero value.
          if (__isset.serviceLevel) copy.ServiceLevel = ServiceLevel;
          copy.__isset.serviceLevel = __isset.serviceLevel;
          return copy;
        }

        /// <summary>
        /// Reads the enum from an I32 field; any other wire type under ID 1 is skipped.
        /// </summary>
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
                  // The int from the wire is cast to ServiceLevel without a range check. C# allows
                  // any integer in an enum, so a level with no named member arrives as an unnamed
                  // value instead of failing the read.
                  ServiceLevel = (ServiceLevel)await iprot.ReadI32Async(cancellationToken);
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
        /// The enum is written only when its flag is set, whatever its value.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getAccountLimits_args"), cancellationToken);
            if (__isset.serviceLevel)
            {
              await oprot.WriteFieldBeginAsync(new TField("serviceLevel", TType.I32, 1), cancellationToken);
              // Cast back to int for the wire, so whatever value the enum holds, named or not, is
              // sent unchanged.
              await oprot.WriteI32Async((int)ServiceLevel, cancellationToken);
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
          if (!(that is getAccountLimits_args other)) return false;
          if (ReferenceEquals(this, other)) return true;
          // The static object.Equals compares the boxed enum values, so two instances are equal
          // when their underlying values match.
          return __isset.Equals(other.__isset) &&
            (!__isset.serviceLevel || Equals(ServiceLevel, other.ServiceLevel));
        }

        public override int GetHashCode()
        {
          int hashcode = 157;
          unchecked
          {
            // An enum's hash comes from its underlying value. If ServiceLevel is int-based, a
            // flagged value v gives 157 × 397 + v, because an int's hash is the int itself.
            if (__isset.serviceLevel) hashcode = (hashcode * 397) + ServiceLevel.GetHashCode();
          }
          return hashcode;
        }

        public override string ToString()
        {
          var sb = new StringBuilder("getAccountLimits_args(");
          int count = 0;
          if (__isset.serviceLevel) { if (0 < count++) { sb.Append(", "); } sb.Append("ServiceLevel: "); ServiceLevel.ToString(sb); }
          sb.Append(')');
          return sb.ToString();
        }
      }

      public partial class getAccountLimits_result : TBase, TUnionBase
      {
        /// <summary>
        /// Reply to getAccountLimits: AccountLimits under ID 0 or a user exception under ID 1. No
        /// system-exception slot is declared here, so a field with ID 2 from a peer is skipped by
        /// ReadAsync.
        /// </summary>
        private AccountLimits _success;
        private EDAMUserException _userException;

        public AccountLimits Success { get { return _success; } set { __isset.success = true; _success = value; } }
        public EDAMUserException UserException { get { return _userException; } set { __isset.userException = true; _userException = value; } }

        /// <summary>
        /// Presence flags for the two outcomes, set by the property setters above.
        /// </summary>
        public Isset __isset;
        /// <summary>
        /// Uses the same loop as the other replies. Only struct-typed IDs 0 and 1 are kept, each
        /// read into a newly created object.
        /// </summary>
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
                  Success = new AccountLimits();
                  await Success.ReadAsync(iprot, cancellationToken);
                  break;
                case 1 when field.Type == TType.Struct:
                  UserException = new EDAMUserException();
                  await UserException.ReadAsync(iprot, cancellationToken);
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

      public partial class authenticateToBusiness_result : TBase, TUnionBase
      {
        /// <summary>
        /// Flags for success, userException and systemException, which WriteAsync tests in that
        /// order.
        /// </summary>
        public struct Isset { public bool success; public bool userException; public bool systemException; }

        /// <summary>
        /// Decodes the authenticateToBusiness reply the same way as the long-session login reply:
        /// an AuthenticationResult under ID 0, or a user or system exception under IDs 1 and 2,
        /// each built fresh and filled by its own ReadAsync.
        /// </summary>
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

        /// <summary>
        /// Sends at most one outcome. Success wins over UserException, which wins over
        /// SystemException, and each requires its flag and a non-null value.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("authenticateToBusiness_result"), cancellationToken);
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
      }

      public partial class completeTwoFactorAuthentication_args : TBase, TUnionBase
      {
        /// <summary>
        /// A token, a one-time code and two device fields under IDs 1 to 4, all strings. The device
        /// fields use IDs 3 and 4 here rather than 5 and 6 as in authenticateLongSession_args, so
        /// the two request types are not interchangeable on the wire even where the names match.
        /// </summary>
        private string _authenticationToken;
        private string _oneTimeCode;
        private string _deviceIdentifier;
        private string _deviceDescription;

        public string AuthenticationToken { get { return _authenticationToken; } set { __isset.authenticationToken = true; _authenticationToken = value; } }
        public string OneTimeCode { get { return _oneTimeCode; } set { __isset.oneTimeCode = true; _oneTimeCode = value; } }
        public string DeviceIdentifier { get { return _deviceIdentifier; } set { __isset.deviceIdentifier = true; _deviceIdentifier = value; } }
        public string DeviceDescription { get { return _deviceDescription; } set { __isset.deviceDescription = true; _deviceDescription = value; } }

        /// <summary>
        /// Presence flags for the four parameters, set by the property setters above.
        /// </summary>
        public Isset __isset;
        /// <summary>
        /// Accepts string fields 1 to 4 in any order and skips everything else. OneTimeCode is
        /// stored as a string, so leading zeros in the code survive the round trip unchanged.
        /// </summary>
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
                  OneTimeCode = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 3 when field.Type == TType.String:
                  DeviceIdentifier = await iprot.ReadStringAsync(cancellationToken);
                  break;
                case 4 when field.Type == TType.String:
                  DeviceDescription = await iprot.ReadStringAsync(cancellationToken);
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

      public partial class getBootstrapInfo_result : TBase, TUnionBase
      {
        /// <summary>
        /// Writes only the success slot: field 0 when it is flagged and non-null, otherwise an
        /// empty struct with just the Stop marker. No exception field is considered here.
        /// </summary>
        public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
        {
          oprot.IncrementRecursionDepth();
          try
          {
            await oprot.WriteStructBeginAsync(new TStruct("getBootstrapInfo_result"), cancellationToken);
            if (this.__isset.success && (Success != null))
            {
              await oprot.WriteFieldBeginAsync(new TField("Success", TType.Struct, 0), cancellationToken);
              await Success.WriteAsync(oprot, cancellationToken);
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
