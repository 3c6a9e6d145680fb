/*
 * Holds the optional profile attributes of a business user and moves them to and from a Thrift
 * protocol. Each of the seven values pairs a private field with a flag in the public Isset struct;
 * a property setter raises the flag, and DeepCopy, WriteAsync, Equals, GetHashCode and ToString
 * all consult those flags to decide which values exist. ReadAsync fills the object by calling the
 * same setters, so every field it decodes is marked present. WriteAsync emits only flagged values
 * and ends with the stop marker that ReadAsync waits for.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;



namespace Evernote.EDAM.Type
{
  /// <summary>
  /// Structure to represent attributes that are available for business users.
  /// </summary>
  public class BusinessUserAttributes : TBase, TUnionBase
  {
    private string _title;
    private string _location;
    private string _department;
    private string _mobilePhone;
    private string _linkedInProfileUrl;
    private string _workPhone;
    private long _companyStartDate;

    /// <summary>
    /// Presence flags, one per attribute, all false after construction; being public, they can be
    /// changed directly without touching the stored values.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool title;
      public bool location;
      public bool department;
      public bool mobilePhone;
      public bool linkedInProfileUrl;
      public bool workPhone;
      public bool companyStartDate;
    }

    public string Title
    {
      get
      {
        return _title;
      }
      // Assigning null still sets the flag, but WriteAsync, GetHashCode and ToString then treat
      // the title as absent while Equals still compares it as present.
      set
      {
        __isset.title = true;
        this._title = value;
      }
    }

    public string Location
    {
      get
      {
        return _location;
      }
      set
      {
        __isset.location = true;
        this._location = value;
      }
    }

    public string Department
    {
      get
      {
        return _department;
      }
      set
      {
        __isset.department = true;
        this._department = value;
      }
    }

    public string MobilePhone
    {
      get
      {
        return _mobilePhone;
      }
      set
      {
        __isset.mobilePhone = true;
        this._mobilePhone = value;
      }
    }

    public string LinkedInProfileUrl
    {
      get
      {
        return _linkedInProfileUrl;
      }
      set
      {
        __isset.linkedInProfileUrl = true;
        this._linkedInProfileUrl = value;
      }
    }

    public string WorkPhone
    {
      get
      {
        return _workPhone;
      }
      set
      {
        __isset.workPhone = true;
        this._workPhone = value;
      }
    }

    /// <summary>
    /// A long, so there is no null case: its flag alone decides whether the value is written,
    /// hashed or printed, and a stored 0 with the flag clear counts as absent.
    /// </summary>
    public long CompanyStartDate
    {
      get
      {
        return _companyStartDate;
      }
      set
      {
        __isset.companyStartDate = true;
        this._companyStartDate = value;
      }
    }

    public BusinessUserAttributes()
    {
    }

    /// <summary>
    /// Assigns references to the new instance rather than cloning string contents. Each flag is
    /// copied after its value, so a field that is flagged but null keeps its flag in the copy even
    /// though its value was skipped.
    /// </summary>
    public BusinessUserAttributes DeepCopy()
    {
      var tmp62 = new BusinessUserAttributes();
      if((Title != null) && __isset.title)
      {
        tmp62.Title = this.Title;
      }
      tmp62.__isset.title = this.__isset.title;
      if((Location != null) && __isset.location)
      {
        tmp62.Location = this.Location;
      }
      tmp62.__isset.location = this.__isset.location;
      if((Department != null) && __isset.department)
      {
        tmp62.Department = this.Department;
      }
      tmp62.__isset.department = this.__isset.department;
      if((MobilePhone != null) && __isset.mobilePhone)
      {
        tmp62.MobilePhone = this.MobilePhone;
      }
      tmp62.__isset.mobilePhone = this.__isset.mobilePhone;
      if((LinkedInProfileUrl != null) && __isset.linkedInProfileUrl)
      {
        tmp62.LinkedInProfileUrl = this.LinkedInProfileUrl;
      }
      tmp62.__isset.linkedInProfileUrl = this.__isset.linkedInProfileUrl;
      if((WorkPhone != null) && __isset.workPhone)
      {
        tmp62.WorkPhone = this.WorkPhone;
      }
      tmp62.__isset.workPhone = this.__isset.workPhone;
      // No null check here, since the value type cannot be null; the flag alone decides.
      if(__isset.companyStartDate)
      {
        tmp62.CompanyStartDate = this.CompanyStartDate;
      }
      tmp62.__isset.companyStartDate = this.__isset.companyStartDate;
      return tmp62;
    }

    public async global::System.Threading.Tasks.Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in the finally block so the depth count is restored even when
      // reading throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop) { 
            break;
          }
          // One temporary shared by the six string cases; only one case runs per loop pass.
          string tmp63;
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                tmp63 = await iprot.ReadStringAsync(cancellationToken);
                Title = tmp63;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                tmp63 = await iprot.ReadStringAsync(cancellationToken);
                Location = tmp63;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                tmp63 = await iprot.ReadStringAsync(cancellationToken);
                Department = tmp63;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                tmp63 = await iprot.ReadStringAsync(cancellationToken);
                MobilePhone = tmp63;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                tmp63 = await iprot.ReadStringAsync(cancellationToken);
                LinkedInProfileUrl = tmp63;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.String) {
                tmp63 = await iprot.ReadStringAsync(cancellationToken);
                WorkPhone = tmp63;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              // ID 7 must arrive as a 64-bit integer; a string or other type under this ID is
              // discarded rather than converted.
              if (field.Type == TType.I64) {
                long tmp64 = await iprot.ReadI64Async(cancellationToken);
                CompanyStartDate = tmp64;
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown IDs are consumed and dropped, letting data with extra fields still decode.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Ends every field, including skipped ones, so the protocol stays aligned for the next
          // ReadFieldBeginAsync.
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
    /// Writes present fields in ascending ID order, 1 to 7. The single TField instance is reused,
    /// with its name, type and ID overwritten before each field.
    /// </summary>
    public async global::System.Threading.Tasks.Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        var tmp65 = new TStruct("BusinessUserAttributes");
        await oprot.WriteStructBeginAsync(tmp65, cancellationToken);
        var tmp66 = new TField();
        // A set-but-null string is left out entirely, so after a round trip the reader sees that
        // field as unset.
        if ((Title != null) && __isset.title)
        {
          tmp66.Name = "title";
          tmp66.Type = TType.String;
          tmp66.ID = 1;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteStringAsync(Title, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Location != null) && __isset.location)
        {
          tmp66.Name = "location";
          tmp66.Type = TType.String;
          tmp66.ID = 2;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteStringAsync(Location, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((Department != null) && __isset.department)
        {
          tmp66.Name = "department";
          tmp66.Type = TType.String;
          tmp66.ID = 3;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteStringAsync(Department, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((MobilePhone != null) && __isset.mobilePhone)
        {
          tmp66.Name = "mobilePhone";
          tmp66.Type = TType.String;
          tmp66.ID = 4;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteStringAsync(MobilePhone, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((LinkedInProfileUrl != null) && __isset.linkedInProfileUrl)
        {
          tmp66.Name = "linkedInProfileUrl";
          tmp66.Type = TType.String;
          tmp66.ID = 5;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteStringAsync(LinkedInProfileUrl, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if ((WorkPhone != null) && __isset.workPhone)
        {
          tmp66.Name = "workPhone";
          tmp66.Type = TType.String;
          tmp66.ID = 6;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteStringAsync(WorkPhone, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (__isset.companyStartDate)
        {
          tmp66.Name = "companyStartDate";
          tmp66.Type = TType.I64;
          tmp66.ID = 7;
          await oprot.WriteFieldBeginAsync(tmp66, cancellationToken);
          await oprot.WriteI64Async(CompanyStartDate, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Without the stop marker, the loop in ReadAsync would keep reading past this struct.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when every flag matches and, for each flagged attribute, the values
    /// are equal; unflagged values are ignored. So an instance with Title set to null differs from
    /// one whose Title was never assigned.
    /// </summary>
    public override bool Equals(object that)
    {
      var other = that as BusinessUserAttributes;
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.title == other.__isset.title) && ((!__isset.title) || (System.Object.Equals(Title, other.Title))))
        && ((__isset.location == other.__isset.location) && ((!__isset.location) || (System.Object.Equals(Location, other.Location))))
        && ((__isset.department == other.__isset.department) && ((!__isset.department) || (System.Object.Equals(Department, other.Department))))
        && ((__isset.mobilePhone == other.__isset.mobilePhone) && ((!__isset.mobilePhone) || (System.Object.Equals(MobilePhone, other.MobilePhone))))
        && ((__isset.linkedInProfileUrl == other.__isset.linkedInProfileUrl) && ((!__isset.linkedInProfileUrl) || (System.Object.Equals(LinkedInProfileUrl, other.LinkedInProfileUrl))))
        && ((__isset.workPhone == other.__isset.workPhone) && ((!__isset.workPhone) || (System.Object.Equals(WorkPhone, other.WorkPhone))))
        && ((__isset.companyStartDate == other.__isset.companyStartDate) && ((!__isset.companyStartDate) || (System.Object.Equals(CompanyStartDate, other.CompanyStartDate))));
    }

    /// <summary>
    /// Starts at 157 and, for each present value in ID order, multiplies by 397 and adds that
    /// value's hash, wrapping on overflow under unchecked. Example: only CompanyStartDate = 5 set
    /// gives 157 * 397 + 5 = 62334. Skipped values leave the running hash unchanged, so objects
    /// unequal by flags can still share a hash.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hashcode = 157;
        // The null check mirrors WriteAsync; without it a flagged null would throw on GetHashCode.
        if((Title != null) && __isset.title)
        {
          hashcode = (hashcode * 397) + Title.GetHashCode();
        }
        if((Location != null) && __isset.location)
        {
          hashcode = (hashcode * 397) + Location.GetHashCode();
        }
        if((Department != null) && __isset.department)
        {
          hashcode = (hashcode * 397) + Department.GetHashCode();
        }
        if((MobilePhone != null) && __isset.mobilePhone)
        {
          hashcode = (hashcode * 397) + MobilePhone.GetHashCode();
        }
        if((LinkedInProfileUrl != null) && __isset.linkedInProfileUrl)
        {
          hashcode = (hashcode * 397) + LinkedInProfileUrl.GetHashCode();
        }
        if((WorkPhone != null) && __isset.workPhone)
        {
          hashcode = (hashcode * 397) + WorkPhone.GetHashCode();
        }
        // The long's GetHashCode folds its two 32-bit halves, so small non-negative values hash to
        // themselves.
        if(__isset.companyStartDate)
        {
          hashcode = (hashcode * 397) + CompanyStartDate.GetHashCode();
        }
        return hashcode;
      }
    }

    public override string ToString()
    {
      // Lists only present values inside the parentheses, leaving just the type name and
      // parentheses when none is set.
      var tmp75 = new StringBuilder("BusinessUserAttributes(");
      // Counts fields appended so far; the post-increment test puts ", " before every field except
      // the first. With Title and Location present the counter goes 0 to 1 (no separator), then 1
      // to 2 (separator added).
      int tmp76 = 0;
      if((Title != null) && __isset.title)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("Title: ");
        // Uses the overload that appends into the builder instead of returning a new string.
        Title.ToString(tmp75);
      }
      if((Location != null) && __isset.location)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("Location: ");
        Location.ToString(tmp75);
      }
      if((Department != null) && __isset.department)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("Department: ");
        Department.ToString(tmp75);
      }
      if((MobilePhone != null) && __isset.mobilePhone)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("MobilePhone: ");
        MobilePhone.ToString(tmp75);
      }
      if((LinkedInProfileUrl != null) && __isset.linkedInProfileUrl)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("LinkedInProfileUrl: ");
        LinkedInProfileUrl.ToString(tmp75);
      }
      if((WorkPhone != null) && __isset.workPhone)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("WorkPhone: ");
        WorkPhone.ToString(tmp75);
      }
      if(__isset.companyStartDate)
      {
        if(0 < tmp76++) { tmp75.Append(", "); }
        tmp75.Append("CompanyStartDate: ");
        CompanyStartDate.ToString(tmp75);
      }
      // Closes the parenthesis opened in the builder's initial text.
      tmp75.Append(')');
      return tmp75.ToString();
    }

  }

}
