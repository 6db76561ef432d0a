/*
 * Models a group notification and its three many-to-many links as plain property bags. User
 * groups, cameras and event types each sit in a list of link rows that point back to the
 * notification through GroupNotificationId. Nothing here creates or checks those lists, so they
 * stay null until assigned.
 */
using System;
using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class GroupNotification
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public byte IsDateRange { get; set; }
        public string Settings { get; set; }     
        public List<GroupNotificationUserGroup> GroupNotificationUserGroup { get; set; }
        public List<GroupNotificationCamera> GroupNotificationCamera { get; set; }
        public List<GroupNotificationEventType> GroupNotificationEventType { get; set; }     
    }

    public class GroupNotificationUserGroup
    {
        public int GroupNotificationUserGroupId { get; set; }
        public int GroupNotificationId { get; set; }
        public int UserGroupId { get; set; }
    }

    public class GroupNotificationCamera
    {
        public int GroupNotificationCameraId { get; set; }
        public int GroupNotificationId { get; set; }
        public int CameraId { get; set; }
    }

    public class GroupNotificationEventType
    {
        public int GroupNotificationEventTypeId { get; set; }
        public int GroupNotificationId { get; set; }
        /// <summary>
        /// Each link row names one NotificationType, so several event types need several rows.
        /// </summary>
        public NotificationType NotificationType { get; set; }
    }
}
