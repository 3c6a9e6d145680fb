using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Evernote.EDAM.Type
{
  /// <summary>
  /// Values start at one, so zero is not a defined role.
  /// </summary>
  public enum BusinessUserRole
  {

    /// <summary>
    /// Can set any role they wish, can administrate the business / add
    /// and remove users, etc.
    /// </summary>
    ADMIN = 1,

    /// <summary>
    /// Can administrate the notebooks created within the business but
    /// can't do any other administrative tasks on the business
    /// </summary>
    NORMAL = 2
  }

  /// <summary>
  /// A REQUESTED invitation moves to APPROVED once an administrator approves it.
  /// </summary>
  public enum BusinessInvitationStatus
  {

    /// <summary>
    /// Business admin has used their business mgmt power to force
    /// create a user and has implicitly approved them, but they
    /// haven't redeemed the invitation.
    /// </summary>
    APPROVED = 0,

    /// <summary>
    /// User is a request-only account. They have successfully redeemed
    /// the invitation and they are awaiting approval from a business
    /// administrator. Once they get approval, the status will change
    /// to APPROVED.
    /// </summary>
    REQUESTED = 1,

    /// <summary>
    /// new user successfully redeemed invitation, is now a business
    /// user.
    /// </summary>
    REDEEMED = 2
  }

  public enum BusinessUserStatus
  {

    /// <summary>
    /// This user can use the service normally
    /// </summary>
    ACTIVE = 1,

    /// <summary>
    /// This business has been deactivated.  They can longer log in
    /// or user the service.
    /// </summary>
    DEACTIVATED = 2
  }

  /// <summary>
  /// Any value other than CAN_BE_MOVED gives the reason a move is refused.
  /// </summary>
  public enum CanMoveToContainerStatus
  {
    CAN_BE_MOVED = 1,
    /// <summary>
    /// The caller lacks privilege on the item being moved.
    /// </summary>
    INSUFFICIENT_ENTITY_PRIVILEGE = 2,
    /// <summary>
    /// The caller lacks privilege on the target container.
    /// </summary>
    INSUFFICIENT_CONTAINER_PRIVILEGE = 3
  }
}
