/*
 * Serializes the result of the account-limits call, declares the asynchronous UserStore client
 * contract, supplies list helpers for equality, hashing and deep copying, and defines UserUrls, a
 * struct of six optional URL strings. Both structs pair their values with an Isset flag set that
 * decides what counts: Equals compares a value only when its flag is true, while writing, hashing
 * and printing also require the value to be non-null. UserUrls.ReadAsync and both WriteAsync
 * methods go through a Thrift TProtocol, walking numbered fields between a struct-begin and a stop
 * marker. Each wraps its work in a recursion-depth increment that a finally block undoes, so
 * nested structs see a balanced counter. The list extensions give field lists the same
 * content-based equality and copying that the struct methods give single values.
 */
namespace Evernote.EDAM.UserStore {
  public partial class UserStore {
    public partial class InternalStructs {
      public partial class getAccountLimits_result : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
      {
        /// <summary>
        /// Flags recording which of the two result fields were assigned; WriteAsync, Equals,
        /// GetHashCode and ToString consult them before looking at the values.
        /// </summary>
        public struct Isset {
          public bool success;
          public bool userException;
        }

        /// <summary>
        /// Emits the result as a struct holding at most one field, the success value under ID 0 or
        /// the user exception under ID 1, and always ends it with the stop marker.
        /// </summary>
        public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
        {
            // Paired with the DecrementRecursionDepth in the finally block, so the protocol's
            // nesting counter returns to its earlier value even when a nested write throws.
            oprot.IncrementRecursionDepth();
            try
            {
                var struc = new Thrift.Protocol.Entities.TStruct("getAccountLimits_result");
                await oprot.WriteStructBeginAsync(struc, cancellationToken);

                // A single TField is reused; its name, type and ID are overwritten before each
                // WriteFieldBeginAsync call.
                var field = new Thrift.Protocol.Entities.TField();

                // Success takes priority: once its flag is true the exception branch is never
                // reached, so a flagged but null Success produces a struct with no fields at all.
                if(this.__isset.success)
                {
                    if (Success != null)
                    {
                        field.Name = "Success";
                        field.Type = Thrift.Protocol.Entities.TType.Struct;
                        field.ID = 0;
                        await oprot.WriteFieldBeginAsync(field, cancellationToken);
                        await Success.WriteAsync(oprot, cancellationToken);
                        await oprot.WriteFieldEndAsync(cancellationToken);
                    }
                }
                else {
                    // Reached only when success is not flagged; the exception is then written only
                    // if it is both flagged and non-null.
                    if (this.__isset.userException) {
                        if (UserException != null)
                        {
                            field.Name = "UserException";
                            field.Type = Thrift.Protocol.Entities.TType.Struct;
                            field.ID = 1;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await UserException.WriteAsync(oprot, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                    }
                }
                // Written even when no field was, so a reader always finds where the struct ends.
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
            // The cast yields null both for a null argument and for any other type, so both
            // compare unequal.
            var other = that as Evernote.EDAM.UserStore.UserStore.InternalStructs.getAccountLimits_result;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Flags must match pairwise, and values are compared only where the flag is set; two
            // results with success unset are equal whatever their Success values hold.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.userException == other.__isset.userException) && ((!__isset.userException) || (System.Object.Equals(UserException, other.UserException))));
        }

        public override int GetHashCode() {
          // Starts at 157 and, for each flagged non-null field, multiplies by 397 and adds that
          // field's hash; with only Success present and hashing to 5 the result is 157*397+5 =
          // 62334. The fields skipped here are exactly those Equals ignores or sees as null on
          // both sides, so equal results hash alike.
          int hashcode = 157;
          // Unchecked lets the multiplication wrap around instead of throwing when the running
          // value overflows int.
          unchecked {
            if((Success != null) && __isset.success)
            {
              hashcode = (hashcode * 397) + Success.GetHashCode();
            }
            if((UserException != null) && __isset.userException)
            {
              hashcode = (hashcode * 397) + UserException.GetHashCode();
            }
          }
          return hashcode;
        }

        public override string ToString() {
          var __sb = new System.Text.StringBuilder("getAccountLimits_result(");
          // fieldCount is post-incremented, so the first printed field sees 0 and gets no
          // separator while each later one is preceded by a comma, giving
          // getAccountLimits_result(Success: ..., UserException: ...) when both are present.
          int fieldCount = 0;
          if((Success != null) && __isset.success)
          {
            if(0 < fieldCount++) { __sb.Append(", "); }
            __sb.Append("Success: ");
            Thrift.Protocol.ToStringExtensions.ToString(Success, __sb, true);
          }
          if((UserException != null) && __isset.userException)
          {
            if(0 < fieldCount++) { __sb.Append(", "); }
            __sb.Append("UserException: ");
            Thrift.Protocol.ToStringExtensions.ToString(UserException, __sb, true);
          }
          __sb.Append(')');
          return __sb.ToString();
        }
      }
    }
    /// <summary>
    /// Asynchronous form of the UserStore calls; every method takes a trailing cancellation token
    /// that defaults to none, and the calls that return no value return a plain Task.
    /// </summary>
    public interface IAsync {
	System.Threading.Tasks.Task<bool> checkVersion(string clientName, short edamVersionMajor, short edamVersionMinor, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.UserStore.BootstrapInfo> getBootstrapInfo(string locale, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.UserStore.AuthenticationResult> authenticateLongSession(string username, string password, string consumerKey, string consumerSecret, string deviceIdentifier, string deviceDescription, bool supportsTwoFactor, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.UserStore.AuthenticationResult> completeTwoFactorAuthentication(string authenticationToken, string oneTimeCode, string deviceIdentifier, string deviceDescription, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task revokeLongSession(string authenticationToken, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.UserStore.AuthenticationResult> authenticateToBusiness(string authenticationToken, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.Type.User> getUser(string authenticationToken, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.UserStore.PublicUserInfo> getPublicUserInfo(string username, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.UserStore.UserUrls> getUserUrls(string authenticationToken, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task inviteToBusiness(string authenticationToken, string emailAddress, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task removeFromBusiness(string authenticationToken, string emailAddress, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task updateBusinessUserIdentifier(string authenticationToken, string oldEmailAddress, string newEmailAddress, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile>> listBusinessUsers(string authenticationToken, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation>> listBusinessInvitations(string authenticationToken, bool includeRequestedInvitations, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));

	System.Threading.Tasks.Task<Evernote.EDAM.Type.AccountLimits> getAccountLimits(Evernote.EDAM.Type.ServiceLevel serviceLevel, System.Threading.CancellationToken cancellationToken=default(System.Threading.CancellationToken));
    }
  }

  /// <summary>
  /// Extension helpers for the list types carried in UserStore structs: element-wise equality and
  /// hashing through TCollections, and copies that duplicate each element.
  /// </summary>
  public static class UserStoreExtensions
  {
                /// <summary>
                /// A null or differently typed argument gives false, the same reference
                /// short-circuits to true, and otherwise TCollections compares the elements.
                /// Because List already has an instance Equals(object), the call list.Equals(x)
                /// binds to that method, so this one is reached as UserStoreExtensions.Equals(list,
                /// x).
                /// </summary>
                public static bool Equals(this System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation> instance, object that)
                {
                        var other = that as System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation>;
                        if (other == null) return false;
                        if (ReferenceEquals(instance, other)) return true;
                        return Thrift.Collections.TCollections.Equals(instance, other);
                }

                /// <summary>
                /// Hashes through TCollections to go with the element-wise Equals above; as with
                /// Equals, list.GetHashCode() binds to the instance method, so this one is called
                /// through the class name.
                /// </summary>
                public static int GetHashCode(this System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation> instance)
                {
                      return Thrift.Collections.TCollections.GetHashCode(instance);
                }

                /// <summary>
                /// Null input gives null; otherwise each element's own DeepCopy fills a new list,
                /// and null entries stay null, so adding or removing items in the copy leaves the
                /// source list unchanged.
                /// </summary>
                public static System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation> DeepCopy(this System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation> source)
                {
                  if (source == null)
                    return null;

                  // Capacity is set to the source count so filling the copy does not regrow its
                  // backing array.
                  var copy = new System.Collections.Generic.List<Evernote.EDAM.Type.BusinessInvitation>(source.Count);
                  foreach(var item in source)
                  {
                    copy.Add((item != null) ? item.DeepCopy() : null);
                  }
                  return copy;
                }


                /// <summary>
                /// Same contract as the BusinessInvitation overload, applied to UserProfile lists.
                /// </summary>
                public static bool Equals(this System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile> instance, object that)
                {
                        var other = that as System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile>;
                        if (other == null) return false;
                        if (ReferenceEquals(instance, other)) return true;
                        return Thrift.Collections.TCollections.Equals(instance, other);
                }

                public static int GetHashCode(this System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile> instance)
                {
                      return Thrift.Collections.TCollections.GetHashCode(instance);
                }

                /// <summary>
                /// Same copying rule as above: a null list gives null and a null element stays
                /// null, while every other element is copied through its DeepCopy.
                /// </summary>
                public static System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile> DeepCopy(this System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile> source)
                {
                  if (source == null)
                    return null;

                  var copy = new System.Collections.Generic.List<Evernote.EDAM.Type.UserProfile>(source.Count);
                  foreach(var item in source)
                  {
                    copy.Add((item != null) ? item.DeepCopy() : null);
                  }
                  return copy;
                }


                /// <summary>
                /// Same contract as the BusinessInvitation overload, applied to BootstrapProfile
                /// lists.
                /// </summary>
                public static bool Equals(this System.Collections.Generic.List<Evernote.EDAM.UserStore.BootstrapProfile> instance, object that)
                {
                        var other = that as System.Collections.Generic.List<Evernote.EDAM.UserStore.BootstrapProfile>;
                        if (other == null) return false;
                        if (ReferenceEquals(instance, other)) return true;
                        return Thrift.Collections.TCollections.Equals(instance, other);
                }

                public static int GetHashCode(this System.Collections.Generic.List<Evernote.EDAM.UserStore.BootstrapProfile> instance)
                {
                      return Thrift.Collections.TCollections.GetHashCode(instance);
                }

                public static System.Collections.Generic.List<Evernote.EDAM.UserStore.BootstrapProfile> DeepCopy(this System.Collections.Generic.List<Evernote.EDAM.UserStore.BootstrapProfile> source)
                {
                  if (source == null)
                    return null;

                  var copy = new System.Collections.Generic.List<Evernote.EDAM.UserStore.BootstrapProfile>(source.Count);
                  foreach(var item in source)
                  {
                    copy.Add((item != null) ? item.DeepCopy() : null);
                  }
                  return copy;
                }


                public static bool Equals(this System.Collections.Generic.List<string> instance, object that)
                {
                        var other = that as System.Collections.Generic.List<string>;
                        if (other == null) return false;
                        if (ReferenceEquals(instance, other)) return true;
                        return Thrift.Collections.TCollections.Equals(instance, other);
                }

                public static int GetHashCode(this System.Collections.Generic.List<string> instance)
                {
                      return Thrift.Collections.TCollections.GetHashCode(instance);
                }

                /// <summary>
                /// Strings are immutable in .NET, so each element reference is reused rather than
                /// duplicated; only the list itself is new, and null entries stay null.
                /// </summary>
                public static System.Collections.Generic.List<string> DeepCopy(this System.Collections.Generic.List<string> source)
                {
                  if (source == null)
                    return null;

                  var copy = new System.Collections.Generic.List<string>(source.Count);
                  foreach(var item in source)
                  {
                    copy.Add((item != null) ? item : null);
                  }
                  return copy;
                }
  }
  /// <summary>
  /// Holds six optional URL strings under field IDs 1 to 6; every property setter also raises the
  /// matching Isset flag.
  /// </summary>
  public class UserUrls : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// One flag per property; a flag turns true on any assignment through its property, including
    /// null.
    /// </summary>
    public struct Isset {
      public bool noteStoreUrl;
      public bool webApiUrlPrefix;
      public bool userStoreUrl;
      public bool utilityUrl;
      public bool messageStoreUrl;
      public bool userWebSocketUrl;
    }
    /// <summary>
    /// Public so callers and DeepCopy can read or set flags directly, independent of the values.
    /// </summary>
    public Isset __isset;
    private string _noteStoreUrl;
    public string NoteStoreUrl
    {
      get
      {
        return _noteStoreUrl;
      }
      set
      {
        // Assigning null still marks the field set, which Equals treats as different from never
        // assigned, while WriteAsync, GetHashCode and ToString skip it as absent.
        __isset.noteStoreUrl = true;
        this._noteStoreUrl = value;
      }
    }

    private string _webApiUrlPrefix;
    public string WebApiUrlPrefix
    {
      get
      {
        return _webApiUrlPrefix;
      }
      set
      {
        __isset.webApiUrlPrefix = true;
        this._webApiUrlPrefix = value;
      }
    }

    private string _userStoreUrl;
    public string UserStoreUrl
    {
      get
      {
        return _userStoreUrl;
      }
      set
      {
        __isset.userStoreUrl = true;
        this._userStoreUrl = value;
      }
    }

    private string _utilityUrl;
    public string UtilityUrl
    {
      get
      {
        return _utilityUrl;
      }
      set
      {
        __isset.utilityUrl = true;
        this._utilityUrl = value;
      }
    }

    private string _messageStoreUrl;
    public string MessageStoreUrl
    {
      get
      {
        return _messageStoreUrl;
      }
      set
      {
        __isset.messageStoreUrl = true;
        this._messageStoreUrl = value;
      }
    }

    private string _userWebSocketUrl;
    public string UserWebSocketUrl
    {
      get
      {
        return _userWebSocketUrl;
      }
      set
      {
        __isset.userWebSocketUrl = true;
        this._userWebSocketUrl = value;
      }
    }

    public UserUrls() {
    }

    /// <summary>
    /// Copies a value only when it is flagged and non-null, then copies the flag unconditionally,
    /// so a field flagged with a null value stays flagged and null in the copy.
    /// </summary>
    public UserUrls DeepCopy()
    {
      var copy = new UserUrls();
      if((NoteStoreUrl != null) && __isset.noteStoreUrl)
      {
        copy.NoteStoreUrl = (this.NoteStoreUrl != null) ? this.NoteStoreUrl : null;
      }
      // The setter above already raised the flag when it ran, so this line only changes the copy
      // when the source flag is true but its value is null.
      copy.__isset.noteStoreUrl = this.__isset.noteStoreUrl;
      if((WebApiUrlPrefix != null) && __isset.webApiUrlPrefix)
      {
        copy.WebApiUrlPrefix = (this.WebApiUrlPrefix != null) ? this.WebApiUrlPrefix : null;
      }
      copy.__isset.webApiUrlPrefix = this.__isset.webApiUrlPrefix;
      if((UserStoreUrl != null) && __isset.userStoreUrl)
      {
        copy.UserStoreUrl = (this.UserStoreUrl != null) ? this.UserStoreUrl : null;
      }
      copy.__isset.userStoreUrl = this.__isset.userStoreUrl;
      if((UtilityUrl != null) && __isset.utilityUrl)
      {
        copy.UtilityUrl = (this.UtilityUrl != null) ? this.UtilityUrl : null;
      }
      copy.__isset.utilityUrl = this.__isset.utilityUrl;
      if((MessageStoreUrl != null) && __isset.messageStoreUrl)
      {
        copy.MessageStoreUrl = (this.MessageStoreUrl != null) ? this.MessageStoreUrl : null;
      }
      copy.__isset.messageStoreUrl = this.__isset.messageStoreUrl;
      if((UserWebSocketUrl != null) && __isset.userWebSocketUrl)
      {
        copy.UserWebSocketUrl = (this.UserWebSocketUrl != null) ? this.UserWebSocketUrl : null;
      }
      copy.__isset.userWebSocketUrl = this.__isset.userWebSocketUrl;
      return copy;
    }

    /// <summary>
    /// Reads fields until the stop marker, assigning through the property setters so each field
    /// read also raises its Isset flag. Fields absent from the input keep the instance's current
    /// values and flags, so reading into a reused instance leaves earlier values in place.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // Balanced by the finally block, so the depth counter is restored even when a read throws
      // partway through.
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The stop marker ends the field list and carries no value, so the loop exits before the
          // ID switch.
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          // IDs 1 to 6 match those WriteAsync uses; a known ID arriving with a non-string type is
          // skipped instead of failing, and so is any unknown ID, so extra fields from a peer are
          // read past.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                NoteStoreUrl = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                WebApiUrlPrefix = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                UserStoreUrl = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                UtilityUrl = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                MessageStoreUrl = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                UserWebSocketUrl = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Called for skipped fields as well, so every ReadFieldBeginAsync has a matching end.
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
    /// Writes the flagged non-null fields in ID order 1 to 6 with one reused TField, then the stop
    /// marker; an instance with nothing set produces only the struct begin, stop and end.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("UserUrls");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        // A field needs both a true flag and a non-null value; with NoteStoreUrl flagged but null,
        // field 1 is left out, and reading the output back leaves that property unset.
        if((NoteStoreUrl != null) && __isset.noteStoreUrl)
        {
          field.Name = "noteStoreUrl";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(NoteStoreUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if((WebApiUrlPrefix != null) && __isset.webApiUrlPrefix)
        {
          field.Name = "webApiUrlPrefix";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(WebApiUrlPrefix, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if((UserStoreUrl != null) && __isset.userStoreUrl)
        {
          field.Name = "userStoreUrl";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(UserStoreUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if((UtilityUrl != null) && __isset.utilityUrl)
        {
          field.Name = "utilityUrl";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(UtilityUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if((MessageStoreUrl != null) && __isset.messageStoreUrl)
        {
          field.Name = "messageStoreUrl";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(MessageStoreUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if((UserWebSocketUrl != null) && __isset.userWebSocketUrl)
        {
          field.Name = "userWebSocketUrl";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(UserWebSocketUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The stop marker tells ReadAsync's loop where the fields end, whether or not any were
        // written.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override bool Equals(object that) {
      var other = that as UserUrls;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Same rule as the result struct: flags must match, and only flagged values are compared,
      // through Object.Equals, which for two strings compares their characters ordinally.
      return ((__isset.noteStoreUrl == other.__isset.noteStoreUrl) && ((!__isset.noteStoreUrl) || (System.Object.Equals(NoteStoreUrl, other.NoteStoreUrl))))
        && ((__isset.webApiUrlPrefix == other.__isset.webApiUrlPrefix) && ((!__isset.webApiUrlPrefix) || (System.Object.Equals(WebApiUrlPrefix, other.WebApiUrlPrefix))))
        && ((__isset.userStoreUrl == other.__isset.userStoreUrl) && ((!__isset.userStoreUrl) || (System.Object.Equals(UserStoreUrl, other.UserStoreUrl))))
        && ((__isset.utilityUrl == other.__isset.utilityUrl) && ((!__isset.utilityUrl) || (System.Object.Equals(UtilityUrl, other.UtilityUrl))))
        && ((__isset.messageStoreUrl == other.__isset.messageStoreUrl) && ((!__isset.messageStoreUrl) || (System.Object.Equals(MessageStoreUrl, other.MessageStoreUrl))))
        && ((__isset.userWebSocketUrl == other.__isset.userWebSocketUrl) && ((!__isset.userWebSocketUrl) || (System.Object.Equals(UserWebSocketUrl, other.UserWebSocketUrl))));
    }

    public override int GetHashCode() {
      // Same seed and step as the result struct; with only NoteStoreUrl set the value is 62329
      // plus that string's hash, wrapping on overflow, and skipped fields line up with what Equals
      // ignores.
      int hashcode = 157;
      unchecked {
        if((NoteStoreUrl != null) && __isset.noteStoreUrl)
        {
          hashcode = (hashcode * 397) + NoteStoreUrl.GetHashCode();
        }
        if((WebApiUrlPrefix != null) && __isset.webApiUrlPrefix)
        {
          hashcode = (hashcode * 397) + WebApiUrlPrefix.GetHashCode();
        }
        if((UserStoreUrl != null) && __isset.userStoreUrl)
        {
          hashcode = (hashcode * 397) + UserStoreUrl.GetHashCode();
        }
        if((UtilityUrl != null) && __isset.utilityUrl)
        {
          hashcode = (hashcode * 397) + UtilityUrl.GetHashCode();
        }
        if((MessageStoreUrl != null) && __isset.messageStoreUrl)
        {
          hashcode = (hashcode * 397) + MessageStoreUrl.GetHashCode();
        }
        if((UserWebSocketUrl != null) && __isset.userWebSocketUrl)
        {
          hashcode = (hashcode * 397) + UserWebSocketUrl.GetHashCode();
        }
      }
      return hashcode;
    }

    public override string ToString() {
      var __sb = new System.Text.StringBuilder("UserUrls(");
      // Same separator scheme as the result struct; an instance with nothing printable yields
      // UserUrls().
      int fieldCount = 0;
      if((NoteStoreUrl != null) && __isset.noteStoreUrl)
      {
        if(0 < fieldCount++) { __sb.Append(", "); }
        __sb.Append("NoteStoreUrl: ");
        Thrift.Protocol.ToStringExtensions.ToString(NoteStoreUrl, __sb, true);
      }
      if((WebApiUrlPrefix != null) && __isset.webApiUrlPrefix)
      {
        if(0 < fieldCount++) { __sb.Append(", "); }
        __sb.Append("WebApiUrlPrefix: ");
        Thrift.Protocol.ToStringExtensions.ToString(WebApiUrlPrefix, __sb, true);
      }
      if((UserStoreUrl != null) && __isset.userStoreUrl)
      {
        if(0 < fieldCount++) { __sb.Append(", "); }
        __sb.Append("UserStoreUrl: ");
        Thrift.Protocol.ToStringExtensions.ToString(UserStoreUrl, __sb, true);
      }
      if((UtilityUrl != null) && __isset.utilityUrl)
      {
        if(0 < fieldCount++) { __sb.Append(", "); }
        __sb.Append("UtilityUrl: ");
        Thrift.Protocol.ToStringExtensions.ToString(UtilityUrl, __sb, true);
      }
      if((MessageStoreUrl != null) && __isset.messageStoreUrl)
      {
        if(0 < fieldCount++) { __sb.Append(", "); }
        __sb.Append("MessageStoreUrl: ");
        Thrift.Protocol.ToStringExtensions.ToString(MessageStoreUrl, __sb, true);
      }
      if((UserWebSocketUrl != null) && __isset.userWebSocketUrl)
      {
        if(0 < fieldCount++) { __sb.Append(", "); }
        __sb.Append("UserWebSocketUrl: ");
        Thrift.Protocol.ToStringExtensions.ToString(UserWebSocketUrl, __sb, true);
      }
      __sb.Append(')');
      return __sb.ToString();
    }
  }

}
