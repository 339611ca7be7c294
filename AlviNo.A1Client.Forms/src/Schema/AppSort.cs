/*
 * Sorts model lists in place with List.Sort and custom comparisons, plus one Sort method for
 * orders that returns a new list. Two private Compare helpers define the null rules for nullable
 * dates and strings, and several public comparers reuse them. Most descending comparers negate an
 * ascending CompareTo and put null dates after non-null ones, while the ascending ones usually put
 * nulls or empty values first. Ties are broken by a second key such as OrderID or a timestamp
 * where one is given; List.Sort is unstable, so items that still compare equal may change relative
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Schema
{
    public static class AppSort
    {
        /// <summary>
        /// Orders nullable dates ascending with null before any value, and two nulls are equal;
        /// ByBeginDateTimeDesc negates it so nulls land last.
        /// </summary>
        private static int Compare(DateTime? p, DateTime? q)
        {
            if (p == null && q == null) return 0;
            if (p == null) return -1;
            if (q == null) return 1;
            return p.Value.CompareTo(q.Value);
        }

        /// <summary>
        /// Null and empty count as equal, and null sorts before any non-empty string; otherwise
        /// culture-sensitive String.CompareTo decides. For example ("", null) gives 0 and (null,
        /// "A") gives -1.
        /// </summary>
        private static int Compare(string p, string q)
        {
            if (String.IsNullOrEmpty(p) && String.IsNullOrEmpty(q)) return 0;
            if (p == null) return -1;
            if (q == null) return 1;
            return p.CompareTo(q);
        }

        public static void ByOrderIDAsc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) => p.OrderID.CompareTo(q.OrderID)));
        }

        public static void ByOrderReceiverAddressAsc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // Null addresses compare as empty, so they come before non-empty addresses; equal
                // addresses fall back to OrderID ascending.
                var i = (p.Order.ReceiverAddress ?? String.Empty).CompareTo(q.Order.ReceiverAddress ?? String.Empty);
                if (i != 0) return i;
                return p.OrderID.CompareTo(q.OrderID);
            }));
        }

        public static void ByInDateTimeAsc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // Tasks with no InDateTime sort first, ordered among themselves by OrderID; dated
                // tasks follow, oldest first, with ties broken by OrderID.
                if (p.InDateTime == null && q.InDateTime == null) return p.OrderID.CompareTo(q.OrderID);
                if (p.InDateTime == null) return -1;
                if (q.InDateTime == null) return 1;
                var i = p.InDateTime.Value.CompareTo(q.InDateTime.Value);
                if (i != 0) return i;
                return p.OrderID.CompareTo(q.OrderID);
            }));
        }

        public static void ByInTimeLengthDesc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // Negating the ascending result puts the longest InTimeLength first; ties put the
                // larger OrderID first.
                var i = -p.InTimeLength.CompareTo(q.InTimeLength);
                if (i != 0) return i;
                return -p.OrderID.CompareTo(q.OrderID);
            }));
        }

        public static void ByBusinessDateDesc(List<Order> list)
        {
            list.Sort(new Comparison<Order>((p, q) =>
            {
                // If either BusinessDate is null the dates count as equal, so the comparison drops
                // to OperateDateTime; otherwise later business dates come first.
                var i = (p.BusinessDate == null || q.BusinessDate == null ? 0 : -p.BusinessDate.Value.CompareTo(q.BusinessDate.Value));
                if (i != 0) return i;
                // Later OperateDateTime comes first; an order without one sorts after an order
                // that has one, and two missing values are equal.
                if (p.OperateDateTime != null)
                    return q.OperateDateTime == null ? -1 : -p.OperateDateTime.Value.CompareTo(q.OperateDateTime.Value);
                return q.OperateDateTime == null ? 0 : 1;
            }));
        }

        public static void ByOrderBusinessDateDesc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // A task whose Order is null compares equal to every other task, so List.Sort
                // alone decides where it ends up.
                if (p.Order == null || q.Order == null) return 0;
                var i = (p.Order.BusinessDate == null || q.Order.BusinessDate == null ? 0 : -p.Order.BusinessDate.Value.CompareTo(q.Order.BusinessDate.Value));
                if (i != 0) return i;
                if (p.Order.OperateDateTime != null)
                    return q.Order.OperateDateTime == null ? -1 : -p.Order.OperateDateTime.Value.CompareTo(q.Order.OperateDateTime.Value);
                return q.Order.OperateDateTime == null ? 0 : 1;
            }));
        }

        public static void ByNextWarehouseNameAsc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                if (p.Order == null || q.Order == null) return 0;
                // Warehouse names decide only when both are non-empty and differ; otherwise the
                // receiver address decides under the same rule, and if neither does, the tasks
                // compare equal.
                if (!String.IsNullOrEmpty(p.NextWarehouseName) && !String.IsNullOrEmpty(q.NextWarehouseName) && p.NextWarehouseName != q.NextWarehouseName)
                    return p.NextWarehouseName.CompareTo(q.NextWarehouseName);
                if (!String.IsNullOrEmpty(p.Order.ReceiverAddress) && !String.IsNullOrEmpty(q.Order.ReceiverAddress) && p.Order.ReceiverAddress != q.Order.ReceiverAddress)
                    return p.Order.ReceiverAddress.CompareTo(q.Order.ReceiverAddress);
                return 0;
            }));
        }

        public static void ByBusinessDateDesc(List<Trip> list)
        {
            list.Sort(new Comparison<Trip>((p, q) =>
            {
                // Same null rule for BusinessDate as the Order version; ties fall to AddDateTime,
                // newest first.
                var i = (p.BusinessDate == null || q.BusinessDate == null ? 0 : -p.BusinessDate.Value.CompareTo(q.BusinessDate.Value));
                if (i != 0) return i;
                return -p.AddDateTime.CompareTo(q.AddDateTime);
            }));
        }

        public static void ByBeginDateTimeDesc(List<SystemNotice> list)
        {
            // Negating Compare puts the latest BeginDateTime first and notices without one last.
            list.Sort(new Comparison<SystemNotice>((p, q) => -Compare(p.BeginDateTime, q.BeginDateTime)));
        }

        /// <summary>
        /// Returns the input unchanged when it is null or empty; otherwise it builds and returns a
        /// new list, so the caller's list keeps its order.
        /// </summary>
        public static List<Order> Sort(List<Order> list)
        {
            if (list == null || list.Count == 0)
                return list;
            // OrderBy and ThenBy are stable, so orders with equal region and business date keep
            // their input order.
            list = list.OrderBy(x => x.ReceiverRegionID).ThenBy(x => x.BusinessDate).ToList();
            List<Order> newList = null;
            // Orders flagged IsChangeFromSelf are set aside, and every order sharing an ID with
            // one of them is removed before reinsertion.
            newList = list.Where(p => p.IsChangeFromSelf).ToList();
            list.RemoveAll(p => newList.Exists(q => q.ID == p.ID));
            // Each set-aside order goes directly after the order whose ID equals its
            // ChangeFromSelfOrderID, or to the end if no such order remains. With list [A,B] and X
            // then Y both pointing at A, the result is [A,Y,X,B], because each insert lands at
            // index+1.
            foreach (var item in newList)
            {
                var index = list.FindIndex(p => p.ID == item.ChangeFromSelfOrderID);
                if (index >= 0)
                    list.Insert(index + 1, item);
                else
                    list.Add(item);
            }
            return list;
        }

        public static void ByLoginDateTimeDesc(List<EmployeeOnline> list)
        {
            list.Sort(new Comparison<EmployeeOnline>((p, q) =>
            {
                // Newest login comes first; entries with no LoginDateTime go last.
                if (p.LoginDateTime == null && q.LoginDateTime == null) return 0;
                if (p.LoginDateTime == null) return 1;
                if (q.LoginDateTime == null) return -1;
                return -p.LoginDateTime.Value.CompareTo(q.LoginDateTime.Value);
            }));
        }

        public static void ByLoginDateTimeDesc(List<EmployeeOnlineLog> list)
        {
            list.Sort(new Comparison<EmployeeOnlineLog>((p, q) =>
            {
                if (p.LoginDateTime == null && q.LoginDateTime == null) return 0;
                if (p.LoginDateTime == null) return 1;
                if (q.LoginDateTime == null) return -1;
                return -p.LoginDateTime.Value.CompareTo(q.LoginDateTime.Value);
            }));
        }

        public static void ByLastActiveDateTimeDesc(List<EmployeeOnline> list)
        {
            list.Sort(new Comparison<EmployeeOnline>((p, q) =>
            {
                // Newest activity comes first; entries with no LastActiveDateTime go last.
                if (p.LastActiveDateTime == null && q.LastActiveDateTime == null) return 0;
                if (p.LastActiveDateTime == null) return 1;
                if (q.LastActiveDateTime == null) return -1;
                return -p.LastActiveDateTime.Value.CompareTo(q.LastActiveDateTime.Value);
            }));
        }

        public static void ByNameAsc(List<Warehouse> list)
        {
            // Null or empty names sort before named warehouses; named ones use culture-sensitive
            // CompareTo ascending.
            list.Sort(new Comparison<Warehouse>((p, q) => String.IsNullOrEmpty(p.Name) ? (String.IsNullOrEmpty(q.Name) ? 0 : -1) :
                (String.IsNullOrEmpty(q.Name) ? 1 : p.Name.CompareTo(q.Name))));
        }

        public static void ByNameAsc(List<Branch> list)
        {
            list.Sort(new Comparison<Branch>((p, q) =>
            {
                // Orders by company name first, then by branch name, both under the private string
                // Compare null rules.
                var i = Compare(p.CompanyName, q.CompanyName);
                if (i != 0) return i;
                return Compare(p.Name, q.Name);
            }));
        }

        public static void ByBranchNameAsc(List<UnionBranch> list)
        {
            list.Sort(new Comparison<UnionBranch>((p, q) =>
            {
                var i = Compare(p.CompanyName, q.CompanyName);
                if (i != 0) return i;
                return Compare(p.BranchName, q.BranchName);
            }));
        }

        public static void ByAddDateTimeDesc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // Newest AddDateTime comes first; a missing AddDateTime sorts after any present
                // one.
                if (p.AddDateTime == null)
                    return q.AddDateTime == null ? 0 : 1;
                return q.AddDateTime == null ? -1 : -p.AddDateTime.Value.CompareTo(q.AddDateTime.Value);
            }));
        }

        public static void ByAddDateTimeDesc(List<SystemNotice> list)
        {
            list.Sort(new Comparison<SystemNotice>((p, q) =>
            {
                if (p.AddDateTime == null)
                    return q.AddDateTime == null ? 0 : 1;
                return q.AddDateTime == null ? -1 : -p.AddDateTime.Value.CompareTo(q.AddDateTime.Value);
            }));
        }

        public static void ByPickUpTypeAsc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // Orders by PickUpType ascending, then by receiver address with null treated as
                // empty; there is no OrderID tie-break here.
                var i = p.Order.PickUpType.CompareTo(q.Order.PickUpType);
                if (i != 0) return i;
                return (p.Order.ReceiverAddress ?? String.Empty).CompareTo(q.Order.ReceiverAddress ?? String.Empty);
            }));
        }

        public static void ByReceiverAddressAsc(List<Task> list)
        {
            list.Sort(new Comparison<Task>((p, q) =>
            {
                // Gives the same ordering as ByOrderReceiverAddressAsc: address with null treated
                // as empty, then OrderID.
                var i = (p.Order.ReceiverAddress ?? String.Empty).CompareTo(q.Order.ReceiverAddress ?? String.Empty);
                if (i != 0) return i;
                return p.OrderID.CompareTo(q.OrderID);
            }));
        }

        public static void ByNameAsc(List<Sender> list)
        {
            list.Sort(new Comparison<Sender>((p, q) => String.IsNullOrEmpty(p.Name) ? (String.IsNullOrEmpty(q.Name) ? 0 : -1) :
                (String.IsNullOrEmpty(q.Name) ? 1 : p.Name.CompareTo(q.Name))));
        }

        public static void ByNameAsc(List<Receiver> list)
        {
            list.Sort(new Comparison<Receiver>((p, q) => String.IsNullOrEmpty(p.Name) ? (String.IsNullOrEmpty(q.Name) ? 0 : -1) :
                (String.IsNullOrEmpty(q.Name) ? 1 : p.Name.CompareTo(q.Name))));
        }

        public static void ByNameAsc(List<CargoName> list)
        {
            list.Sort(new Comparison<CargoName>((p, q) => String.IsNullOrEmpty(p.Name) ? (String.IsNullOrEmpty(q.Name) ? 0 : -1) :
                (String.IsNullOrEmpty(q.Name) ? 1 : p.Name.CompareTo(q.Name))));
        }

        public static void ByPublishVersionDesc(List<ClientPublish> list)
        {
            list.Sort(new Comparison<ClientPublish>((p, q) =>
            {
                if (p.MajorVersion != q.MajorVersion) return -p.MajorVersion.CompareTo(q.MajorVersion);
                if (p.MinorVersion != q.MinorVersion) return -p.MinorVersion.CompareTo(q.MinorVersion);
                if (p.InnerVersion != q.InnerVersion) return -p.InnerVersion.CompareTo(q.InnerVersion);
                if (p.ReviseVersion != q.ReviseVersion) return -p.ReviseVersion.CompareTo(q.ReviseVersion);
                return 0;
            }));
        }

        public static void ByOccurDateTimeDesc(List<OrderTrack> list)
        {
            list.Sort(new Comparison<OrderTrack>((p, q) =>
            {
                // Newest OccurDateTime comes first, with missing ones last.
                if (p.OccurDateTime != null)
                    return q.OccurDateTime == null ? -1 : -p.OccurDateTime.Value.CompareTo(q.OccurDateTime.Value);
                return q.OccurDateTime == null ? 0 : 1;
            }));
        }

        public static void ByAddDateTimeDesc(List<OrderTrack> list)
        {
            list.Sort(new Comparison<OrderTrack>((p, q) =>
            {
                if (p.AddDateTime != null)
                    return q.AddDateTime == null ? -1 : -p.AddDateTime.Value.CompareTo(q.AddDateTime.Value);
                return q.AddDateTime == null ? 0 : 1;
            }));
        }

        public static void ByAddDateTimeDesc(List<TripTrack> list)
        {
            // AddDateTime is compared directly with no null handling, newest first.
            list.Sort(new Comparison<TripTrack>((p, q) => -p.AddDateTime.CompareTo(q.AddDateTime)));
        }

        public static void ByAddDateTimeDesc(List<OrderFeeModify> list)
        {
            list.Sort(new Comparison<OrderFeeModify>((p, q) =>
            {
                // Newest AddDateTime comes first; records without one go last.
                if (p.AddDateTime != null)
                    return q.AddDateTime == null ? -1 : -p.AddDateTime.Value.CompareTo(q.AddDateTime.Value);
                return q.AddDateTime == null ? 0 : 1;
            }));
        }
    }
}
