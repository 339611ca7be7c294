/*
 * Keeps the client's cached entity lists in step with insert, update and delete notifications,
 * then passes each notification on to whoever subscribed. Each Send method takes a sender and a
 * BroadcastEventArgs and casts e.Value to the entity type it handles. It applies the change to the
 * matching list on AppOnline.Current: Add for inserts, or FindIndex by ID followed by UpdateAt or
 * RemoveAt for updates and deletes. It then raises the static event of the same name with the
 * original sender and e. Some Send methods skip the cache and only raise their event. Branch,
 * department, company and employee updates also replace the matching Online* holder when its ID
 * equals the incoming one.
 */
namespace AlviNo.A1Client.Forms.Schema
{
    using AlviNo.A1Client.Forms.Message;
    using AlviNo.A1Common.Model;
    using System;

    /// <summary>
    /// Every member is static, so callers never create an instance. Subscribers attach to the type
    /// itself, for example AppBroadcast.UpdateCustomer += handler. Because the events are static
    /// fields, each subscriber's delegate, and the object it targets, stays referenced until it is
    /// removed with -=.
    /// </summary>
    public class AppBroadcast
    {
        /// <summary>
        /// Delete notifications. For the deletes that touch the cache, the Send method removes the
        /// item before raising the event. A handler that reads the matching AppOnline.Current list
        /// therefore already sees the item gone.
        /// </summary>
        public static event BroadcastEventHandler DeleteBusinessPartner;
        public static event BroadcastEventHandler DeleteCargoName;
        public static event BroadcastEventHandler DeleteClientPublish;
        public static event BroadcastEventHandler DeleteCollectionType;
        public static event BroadcastEventHandler DeleteCompany;
        public static event BroadcastEventHandler DeleteCompanyFile;
        public static event BroadcastEventHandler DeleteCustomer;
        public static event BroadcastEventHandler DeleteDepartment;
        public static event BroadcastEventHandler DeleteDictionary;
        public static event BroadcastEventHandler DeleteEmployee;
        public static event BroadcastEventHandler DeleteReceiver;
        public static event BroadcastEventHandler DeleteSender;
        public static event BroadcastEventHandler DeleteSign;
        public static event BroadcastEventHandler DeleteTrailer;
        public static event BroadcastEventHandler DeleteUnion;
        public static event BroadcastEventHandler DeleteVehicle;
        public static event BroadcastEventHandler DeleteVehicleType;
        public static event BroadcastEventHandler DeleteZone;
        /// <summary>
        /// Insert notifications. The Send methods that cache add e.Value to their list before
        /// raising these events; the others only raise them. Handlers get exactly the sender and
        /// BroadcastEventArgs that the Send method was given.
        /// </summary>
        public static event BroadcastEventHandler InsertBill;
        public static event BroadcastEventHandler InsertReceiver;
        public static event BroadcastEventHandler InsertSender;
        public static event BroadcastEventHandler InsertSign;
        public static event BroadcastEventHandler InsertTrailer;
        public static event BroadcastEventHandler InsertUnion;
        public static event BroadcastEventHandler InsertVehicle;
        public static event BroadcastEventHandler InsertBranch;
        public static event BroadcastEventHandler InsertCollectionType;
        public static event BroadcastEventHandler InsertCompanyFile;
        public static event BroadcastEventHandler InsertClientPublish;
        public static event BroadcastEventHandler InsertCustomer;
        public static event BroadcastEventHandler InsertDictionary;
        public static event BroadcastEventHandler InsertVehicleType;
        public static event BroadcastEventHandler InsertReconciliationOrder;
        public static event BroadcastEventHandler InsertReceiptBatch;
        public static event BroadcastEventHandler InsertOrderTrack;
        public static event BroadcastEventHandler InsertSubject;
        public static event BroadcastEventHandler InsertZone;
        public static event BroadcastEventHandler InsertDepartment;
        public static event BroadcastEventHandler InsertVerificationOrder;
        public static event BroadcastEventHandler InsertCompany;
        public static event BroadcastEventHandler InsertNotWinning;
        public static event BroadcastEventHandler InsertEmployee;
        public static event BroadcastEventHandler InsertSettleAccount;
        public static event BroadcastEventHandler InsertCargoName;
        public static event BroadcastEventHandler InsertWarehouse;
        public static event BroadcastEventHandler InsertTeam;
        public static event BroadcastEventHandler InsertRole;
        public static event BroadcastEventHandler InsertBusinessPartner;
        /// <summary>
        /// SignOrder and SelfUpdateDeliveryOrder are raised by Send methods that touch no cached
        /// list.
        /// </summary>
        public static event BroadcastEventHandler SignOrder;
        public static event BroadcastEventHandler SelfUpdateDeliveryOrder;
        /// <summary>
        /// Update notifications. For cached types, the matching list entry is replaced before the
        /// event fires, and so is the Online* holder where one is checked. An incoming item whose
        /// ID is not in the list is not added.
        /// </summary>
        public static event BroadcastEventHandler UpdateBill;
        public static event BroadcastEventHandler UpdateReceiver;
        public static event BroadcastEventHandler UpdateSender;
        public static event BroadcastEventHandler UpdateSign;
        public static event BroadcastEventHandler UpdateTrailer;
        public static event BroadcastEventHandler UpdateUnion;
        public static event BroadcastEventHandler UpdateVehicle;
        public static event BroadcastEventHandler UpdateBranch;
        public static event BroadcastEventHandler UpdateCargoName;
        public static event BroadcastEventHandler UpdateCollectionType;
        public static event BroadcastEventHandler UpdateCompanyFile;
        public static event BroadcastEventHandler UpdateClientPublish;
        public static event BroadcastEventHandler UpdateCustomer;
        public static event BroadcastEventHandler UpdateDictionary;
        public static event BroadcastEventHandler UpdateVehicleType;
        public static event BroadcastEventHandler UpdateOrder;
        public static event BroadcastEventHandler UpdateReconciliationOrder;
        public static event BroadcastEventHandler UpdateReceiptBatch;
        public static event BroadcastEventHandler UpdateWarehouse;
        public static event BroadcastEventHandler UpdateOrderTrack;
        public static event BroadcastEventHandler UpdateSubject;
        public static event BroadcastEventHandler UpdateZone;
        public static event BroadcastEventHandler UpdateDepartment;
        public static event BroadcastEventHandler UpdateCompany;
        public static event BroadcastEventHandler UpdateNotWinning;
        public static event BroadcastEventHandler UpdateEmployee;
        public static event BroadcastEventHandler UpdateWinAPrize;
        public static event BroadcastEventHandler UpdateRole;
        public static event BroadcastEventHandler UpdateSettleAccount;
        public static event BroadcastEventHandler UpdateTeam;
        public static event BroadcastEventHandler UpdateBusinessPartner;

        /// <summary>
        /// Removes the first cached BusinessPartner whose ID equals the incoming ID, then raises
        /// DeleteBusinessPartner. Example: cached IDs [3, 7, 7] and item.ID 7 give index 1, and
        /// RemoveAt(1) leaves [3, 7]. Only one duplicate is removed per call.
        /// </summary>
        public static void SendDeleteBusinessPartner(object sender, BroadcastEventArgs e)
        {
            // as yields null when e.Value is some other type. The predicate below then throws
            // NullReferenceException on the first element it tests. With an empty Items list the
            // predicate never runs and index stays -1.
            BusinessPartner item = e.Value as BusinessPartner;
            int index = AppOnline.Current.BusinessPartnerList.Items.FindIndex(p => p.ID == item.ID);
            // FindIndex returns -1 when no ID matches. Deleting an item that was never cached
            // therefore leaves the list alone but still raises the event.
            if (index >= 0)
            {
                AppOnline.Current.BusinessPartnerList.RemoveAt(index);
            }
            // The null test is needed because an event with no subscribers is a null delegate
            // field, and invoking it directly would throw.
            if (DeleteBusinessPartner != null)
            {
                DeleteBusinessPartner(sender, e);
            }
        }

        /// <summary>
        /// Uses the same remove-then-notify sequence as the business partner delete, keyed on
        /// CargoName.ID. DeleteCargoName handlers run after CargoNameList has already lost the
        /// entry.
        /// </summary>
        public static void SendDeleteCargoName(object sender, BroadcastEventArgs e)
        {
            CargoName item = e.Value as CargoName;
            int index = AppOnline.Current.CargoNameList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.CargoNameList.RemoveAt(index);
            }
            if (DeleteCargoName != null)
            {
                DeleteCargoName(sender, e);
            }
        }

        /// <summary>
        /// Only relays the event and touches no list on AppOnline.Current. e.Value's type is never
        /// checked here, so handlers receive the payload as given.
        /// </summary>
        public static void SendDeleteClientPublish(object sender, BroadcastEventArgs e)
        {
            if (DeleteClientPublish != null)
            {
                DeleteClientPublish(sender, e);
            }
        }

        /// <summary>
        /// Only raises DeleteCollectionType. No cached list is consulted, so a missing or
        /// differently typed e.Value cannot fail inside this method.
        /// </summary>
        public static void SendDeleteCollectionType(object sender, BroadcastEventArgs e)
        {
            if (DeleteCollectionType != null)
            {
                DeleteCollectionType(sender, e);
            }
        }

        /// <summary>
        /// Removes the matching entry from CompanyList by ID. OnlineCompany is not examined, even
        /// when it holds the deleted company; only the list changes before DeleteCompany fires.
        /// </summary>
        public static void SendDeleteCompany(object sender, BroadcastEventArgs e)
        {
            Company item = e.Value as Company;
            int index = AppOnline.Current.CompanyList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.CompanyList.RemoveAt(index);
            }
            if (DeleteCompany != null)
            {
                DeleteCompany(sender, e);
            }
        }

        /// <summary>
        /// Relays DeleteCompanyFile with sender and e untouched.
        /// </summary>
        public static void SendDeleteCompanyFile(object sender, BroadcastEventArgs e)
        {
            if (DeleteCompanyFile != null)
            {
                DeleteCompanyFile(sender, e);
            }
        }

        /// <summary>
        /// Drops the cached Customer with the same ID, then notifies. Matching is by ID only, so
        /// the incoming Customer can be a separate object from the cached one. For example, an
        /// object carrying ID 12 removes the cached entry with ID 12.
        /// </summary>
        public static void SendDeleteCustomer(object sender, BroadcastEventArgs e)
        {
            Customer item = e.Value as Customer;
            int index = AppOnline.Current.CustomerList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.CustomerList.RemoveAt(index);
            }
            if (DeleteCustomer != null)
            {
                DeleteCustomer(sender, e);
            }
        }

        /// <summary>
        /// Removes the department from DepartmentList only. OnlineDepartment is not examined here,
        /// unlike in SendUpdateDepartment.
        /// </summary>
        public static void SendDeleteDepartment(object sender, BroadcastEventArgs e)
        {
            Department item = e.Value as Department;
            int index = AppOnline.Current.DepartmentList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.DepartmentList.RemoveAt(index);
            }
            if (DeleteDepartment != null)
            {
                DeleteDepartment(sender, e);
            }
        }

        /// <summary>
        /// Dictionary here is an entity type with an ID property and its own cached list. It is not
        /// the generic System.Collections.Generic.Dictionary, which is not imported in this file.
        /// </summary>
        public static void SendDeleteDictionary(object sender, BroadcastEventArgs e)
        {
            Dictionary item = e.Value as Dictionary;
            int index = AppOnline.Current.DictionaryList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.DictionaryList.RemoveAt(index);
            }
            if (DeleteDictionary != null)
            {
                DeleteDictionary(sender, e);
            }
        }

        /// <summary>
        /// Removes the employee from EmployeeList. OnlineEmployee is not cleared, even when its ID
        /// matches the deleted one.
        /// </summary>
        public static void SendDeleteEmployee(object sender, BroadcastEventArgs e)
        {
            Employee item = e.Value as Employee;
            int index = AppOnline.Current.EmployeeList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.EmployeeList.RemoveAt(index);
            }
            if (DeleteEmployee != null)
            {
                DeleteEmployee(sender, e);
            }
        }

        /// <summary>
        /// Searches ReceiverList only. An entry with the same ID value in SenderList is unaffected.
        /// </summary>
        public static void SendDeleteReceiver(object sender, BroadcastEventArgs e)
        {
            Receiver item = e.Value as Receiver;
            int index = AppOnline.Current.ReceiverList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.ReceiverList.RemoveAt(index);
            }
            if (DeleteReceiver != null)
            {
                DeleteReceiver(sender, e);
            }
        }

        /// <summary>
        /// The parameter sender and the model type Sender differ only in case. item is the Sender
        /// entity being removed, while sender is the originator passed on to DeleteSender.
        /// </summary>
        public static void SendDeleteSender(object sender, BroadcastEventArgs e)
        {
            Sender item = e.Value as Sender;
            int index = AppOnline.Current.SenderList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.SenderList.RemoveAt(index);
            }
            if (DeleteSender != null)
            {
                DeleteSender(sender, e);
            }
        }

        /// <summary>
        /// Removes the first Sign with the incoming ID from SignList before DeleteSign handlers
        /// run.
        /// </summary>
        public static void SendDeleteSign(object sender, BroadcastEventArgs e)
        {
            Sign item = e.Value as Sign;
            int index = AppOnline.Current.SignList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.SignList.RemoveAt(index);
            }
            if (DeleteSign != null)
            {
                DeleteSign(sender, e);
            }
        }

        /// <summary>
        /// Mirrors the vehicle delete but searches only TrailerList. A vehicle with the same ID
        /// value is therefore never removed by this call.
        /// </summary>
        public static void SendDeleteTrailer(object sender, BroadcastEventArgs e)
        {
            Trailer item = e.Value as Trailer;
            int index = AppOnline.Current.TrailerList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.TrailerList.RemoveAt(index);
            }
            if (DeleteTrailer != null)
            {
                DeleteTrailer(sender, e);
            }
        }

        /// <summary>
        /// Relay only, with no cached list touched. The insert and update paths for Union below
        /// likewise only forward.
        /// </summary>
        public static void SendDeleteUnion(object sender, BroadcastEventArgs e)
        {
            if (DeleteUnion != null)
            {
                DeleteUnion(sender, e);
            }
        }

        /// <summary>
        /// Deletes by ID from VehicleList. Example: cached IDs [4, 9] and item.ID 9 give FindIndex
        /// 1, and RemoveAt(1) leaves [4].
        /// </summary>
        public static void SendDeleteVehicle(object sender, BroadcastEventArgs e)
        {
            Vehicle item = e.Value as Vehicle;
            int index = AppOnline.Current.VehicleList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.VehicleList.RemoveAt(index);
            }
            if (DeleteVehicle != null)
            {
                DeleteVehicle(sender, e);
            }
        }

        /// <summary>
        /// Changes only VehicleTypeList. VehicleList is not scanned for entries related to the
        /// removed type.
        /// </summary>
        public static void SendDeleteVehicleType(object sender, BroadcastEventArgs e)
        {
            VehicleType item = e.Value as VehicleType;
            int index = AppOnline.Current.VehicleTypeList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.VehicleTypeList.RemoveAt(index);
            }
            if (DeleteVehicleType != null)
            {
                DeleteVehicleType(sender, e);
            }
        }

        /// <summary>
        /// Removes the zone by ID from ZoneList, then raises DeleteZone.
        /// </summary>
        public static void SendDeleteZone(object sender, BroadcastEventArgs e)
        {
            Zone item = e.Value as Zone;
            int index = AppOnline.Current.ZoneList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.ZoneList.RemoveAt(index);
            }
            if (DeleteZone != null)
            {
                DeleteZone(sender, e);
            }
        }

        /// <summary>
        /// Bills are not cached by this method; it only raises InsertBill.
        /// </summary>
        public static void SendInsertBill(object sender, BroadcastEventArgs e)
        {
            if (InsertBill != null)
            {
                InsertBill(sender, e);
            }
        }

        /// <summary>
        /// Appends e.Value to BranchList without first looking up the ID, unlike the update and
        /// delete paths, then raises InsertBranch. OnlineBranch is left unchanged.
        /// </summary>
        public static void SendInsertBranch(object sender, BroadcastEventArgs e)
        {
            // If e.Value is not a Branch, item is null, and that null is what gets passed to Add.
            Branch item = e.Value as Branch;
            AppOnline.Current.BranchList.Add(item);
            if (InsertBranch != null)
            {
                InsertBranch(sender, e);
            }
        }

        /// <summary>
        /// Collection types are relayed without caching, as they are on delete and update.
        /// </summary>
        public static void SendInsertCollectionType(object sender, BroadcastEventArgs e)
        {
            if (InsertCollectionType != null)
            {
                InsertCollectionType(sender, e);
            }
        }

        /// <summary>
        /// Relays InsertCompanyFile and passes the payload in e.Value through without inspecting
        /// it.
        /// </summary>
        public static void SendInsertCompanyFile(object sender, BroadcastEventArgs e)
        {
            if (InsertCompanyFile != null)
            {
                InsertCompanyFile(sender, e);
            }
        }

        /// <summary>
        /// Raises InsertClientPublish with the caller's sender, so handlers see the original
        /// originator rather than AppBroadcast.
        /// </summary>
        public static void SendInsertClientPublish(object sender, BroadcastEventArgs e)
        {
            if (InsertClientPublish != null)
            {
                InsertClientPublish(sender, e);
            }
        }

        /// <summary>
        /// Adds the customer to CustomerList first, so InsertCustomer handlers that read the list
        /// already find it.
        /// </summary>
        public static void SendInsertCustomer(object sender, BroadcastEventArgs e)
        {
            Customer item = e.Value as Customer;
            AppOnline.Current.CustomerList.Add(item);
            if (InsertCustomer != null)
            {
                InsertCustomer(sender, e);
            }
        }

        /// <summary>
        /// Appends to DictionaryList. No FindIndex check comes before Add, so a repeated insert
        /// with the same ID is not filtered out here.
        /// </summary>
        public static void SendInsertDictionary(object sender, BroadcastEventArgs e)
        {
            Dictionary item = e.Value as Dictionary;
            AppOnline.Current.DictionaryList.Add(item);
            if (InsertDictionary != null)
            {
                InsertDictionary(sender, e);
            }
        }

        /// <summary>
        /// Caches the new vehicle type in VehicleTypeList, then raises InsertVehicleType.
        /// </summary>
        public static void SendInsertVehicleType(object sender, BroadcastEventArgs e)
        {
            VehicleType item = e.Value as VehicleType;
            AppOnline.Current.VehicleTypeList.Add(item);
            if (InsertVehicleType != null)
            {
                InsertVehicleType(sender, e);
            }
        }

        /// <summary>
        /// Adds the vehicle to VehicleList. Its ID is what SendUpdateVehicle and SendDeleteVehicle
        /// later search for.
        /// </summary>
        public static void SendInsertVehicle(object sender, BroadcastEventArgs e)
        {
            Vehicle item = e.Value as Vehicle;
            AppOnline.Current.VehicleList.Add(item);
            if (InsertVehicle != null)
            {
                InsertVehicle(sender, e);
            }
        }

        /// <summary>
        /// Trailer inserts go to TrailerList only, separate from VehicleList.
        /// </summary>
        public static void SendInsertTrailer(object sender, BroadcastEventArgs e)
        {
            Trailer item = e.Value as Trailer;
            AppOnline.Current.TrailerList.Add(item);
            if (InsertTrailer != null)
            {
                InsertTrailer(sender, e);
            }
        }

        /// <summary>
        /// Adds the Sender entity taken from e.Value, not the sender argument, to SenderList.
        /// </summary>
        public static void SendInsertSender(object sender, BroadcastEventArgs e)
        {
            Sender item = e.Value as Sender;
            AppOnline.Current.SenderList.Add(item);
            if (InsertSender != null)
            {
                InsertSender(sender, e);
            }
        }

        /// <summary>
        /// Receiver counterpart of the sender insert, writing to ReceiverList.
        /// </summary>
        public static void SendInsertReceiver(object sender, BroadcastEventArgs e)
        {
            Receiver item = e.Value as Receiver;
            AppOnline.Current.ReceiverList.Add(item);
            if (InsertReceiver != null)
            {
                InsertReceiver(sender, e);
            }
        }

        /// <summary>
        /// Caches the new Sign, then raises InsertSign.
        /// </summary>
        public static void SendInsertSign(object sender, BroadcastEventArgs e)
        {
            Sign item = e.Value as Sign;
            AppOnline.Current.SignList.Add(item);
            if (InsertSign != null)
            {
                InsertSign(sender, e);
            }
        }

        /// <summary>
        /// Reconciliation orders are only relayed; nothing on AppOnline.Current changes.
        /// </summary>
        public static void SendInsertReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            if (InsertReconciliationOrder != null)
            {
                InsertReconciliationOrder(sender, e);
            }
        }

        /// <summary>
        /// Relays InsertReceiptBatch without caching.
        /// </summary>
        public static void SendInsertReceiptBatch(object sender, BroadcastEventArgs e)
        {
            if (InsertReceiptBatch != null)
            {
                InsertReceiptBatch(sender, e);
            }
        }

        /// <summary>
        /// Forwards InsertOrderTrack unchanged.
        /// </summary>
        public static void SendInsertOrderTrack(object sender, BroadcastEventArgs e)
        {
            if (InsertOrderTrack != null)
            {
                InsertOrderTrack(sender, e);
            }
        }

        /// <summary>
        /// e.Value is not cast here, so a payload of any type reaches InsertSubject handlers.
        /// </summary>
        public static void SendInsertSubject(object sender, BroadcastEventArgs e)
        {
            if (InsertSubject != null)
            {
                InsertSubject(sender, e);
            }
        }

        /// <summary>
        /// Adds the zone to ZoneList before InsertZone fires.
        /// </summary>
        public static void SendInsertZone(object sender, BroadcastEventArgs e)
        {
            Zone item = e.Value as Zone;
            AppOnline.Current.ZoneList.Add(item);
            if (InsertZone != null)
            {
                InsertZone(sender, e);
            }
        }

        /// <summary>
        /// Adds the department to DepartmentList. An insert never sets OnlineDepartment.
        /// </summary>
        public static void SendInsertDepartment(object sender, BroadcastEventArgs e)
        {
            Department item = e.Value as Department;
            AppOnline.Current.DepartmentList.Add(item);
            if (InsertDepartment != null)
            {
                InsertDepartment(sender, e);
            }
        }

        /// <summary>
        /// Forwards InsertVerificationOrder without caching.
        /// </summary>
        public static void SendInsertVerificationOrder(object sender, BroadcastEventArgs e)
        {
            if (InsertVerificationOrder != null)
            {
                InsertVerificationOrder(sender, e);
            }
        }

        /// <summary>
        /// Caches the new company in CompanyList and leaves OnlineCompany untouched.
        /// </summary>
        public static void SendInsertCompany(object sender, BroadcastEventArgs e)
        {
            Company item = e.Value as Company;
            AppOnline.Current.CompanyList.Add(item);
            if (InsertCompany != null)
            {
                InsertCompany(sender, e);
            }
        }

        /// <summary>
        /// Forwards InsertNotWinning unchanged.
        /// </summary>
        public static void SendInsertNotWinning(object sender, BroadcastEventArgs e)
        {
            if (InsertNotWinning != null)
            {
                InsertNotWinning(sender, e);
            }
        }

        /// <summary>
        /// Caches the new employee before raising InsertEmployee.
        /// </summary>
        public static void SendInsertEmployee(object sender, BroadcastEventArgs e)
        {
            Employee item = e.Value as Employee;
            AppOnline.Current.EmployeeList.Add(item);
            if (InsertEmployee != null)
            {
                InsertEmployee(sender, e);
            }
        }

        /// <summary>
        /// Forwards InsertSettleAccount with no cache change.
        /// </summary>
        public static void SendInsertSettleAccount(object sender, BroadcastEventArgs e)
        {
            if (InsertSettleAccount != null)
            {
                InsertSettleAccount(sender, e);
            }
        }

        /// <summary>
        /// Adds the cargo name to CargoNameList, the list that SendUpdateCargoName and
        /// SendDeleteCargoName search by ID.
        /// </summary>
        public static void SendInsertCargoName(object sender, BroadcastEventArgs e)
        {
            CargoName item = e.Value as CargoName;
            AppOnline.Current.CargoNameList.Add(item);
            if (InsertCargoName != null)
            {
                InsertCargoName(sender, e);
            }
        }

        /// <summary>
        /// Caches the warehouse. Within this class, WarehouseList is changed only here and in
        /// SendUpdateWarehouse.
        /// </summary>
        public static void SendInsertWarehouse(object sender, BroadcastEventArgs e)
        {
            Warehouse item = e.Value as Warehouse;
            AppOnline.Current.WarehouseList.Add(item);
            if (InsertWarehouse != null)
            {
                InsertWarehouse(sender, e);
            }
        }

        /// <summary>
        /// Adds the team to TeamList, then raises InsertTeam.
        /// </summary>
        public static void SendInsertTeam(object sender, BroadcastEventArgs e)
        {
            Team item = e.Value as Team;
            AppOnline.Current.TeamList.Add(item);
            if (InsertTeam != null)
            {
                InsertTeam(sender, e);
            }
        }

        /// <summary>
        /// Roles are relayed without caching, both on insert and on update.
        /// </summary>
        public static void SendInsertRole(object sender, BroadcastEventArgs e)
        {
            if (InsertRole != null)
            {
                InsertRole(sender, e);
            }
        }

        /// <summary>
        /// Adds the business partner to BusinessPartnerList. Add is called without any ID check.
        /// </summary>
        public static void SendInsertBusinessPartner(object sender, BroadcastEventArgs e)
        {
            BusinessPartner item = e.Value as BusinessPartner;
            AppOnline.Current.BusinessPartnerList.Add(item);
            if (InsertBusinessPartner != null)
            {
                InsertBusinessPartner(sender, e);
            }
        }

        /// <summary>
        /// Raises SelfUpdateDeliveryOrder only; no delivery order list is changed here.
        /// </summary>
        public static void SendSelfUpdateDeliveryOrder(object sender, BroadcastEventArgs e)
        {
            if (SelfUpdateDeliveryOrder != null)
            {
                SelfUpdateDeliveryOrder(sender, e);
            }
        }

        /// <summary>
        /// Separate from the Sign entity methods: SignList is not touched here, and only SignOrder
        /// is raised.
        /// </summary>
        public static void SendSignOrder(object sender, BroadcastEventArgs e)
        {
            if (SignOrder != null)
            {
                SignOrder(sender, e);
            }
        }

        /// <summary>
        /// Relays UpdateBill with no cache update, as SendInsertBill does for inserts.
        /// </summary>
        public static void SendUpdateBill(object sender, BroadcastEventArgs e)
        {
            if (UpdateBill != null)
            {
                UpdateBill(sender, e);
            }
        }

        /// <summary>
        /// Refreshes the online branch holder and then BranchList before notifying. Example: with
        /// OnlineBranch.Value.ID 5, item.ID 5 and cached IDs [2, 5], Replace(item) runs, FindIndex
        /// gives 1, UpdateAt(1, item) runs, and then UpdateBranch fires.
        /// </summary>
        public static void SendUpdateBranch(object sender, BroadcastEventArgs e)
        {
            Branch item = e.Value as Branch;
            // The null test lets this run while no branch is online. && short-circuits, so .ID is
            // read only from a non-null Value.
            if ((AppOnline.Current.OnlineBranch.Value != null) && (AppOnline.Current.OnlineBranch.Value.ID == item.ID))
            {
                AppOnline.Current.OnlineBranch.Replace(item);
            }
            // If the ID is not in BranchList, the list is left unchanged; the update does not fall
            // back to inserting.
            int index = AppOnline.Current.BranchList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.BranchList.UpdateAt(index, item);
            }
            if (UpdateBranch != null)
            {
                UpdateBranch(sender, e);
            }
        }

        /// <summary>
        /// Relay only; collection types are not cached.
        /// </summary>
        public static void SendUpdateCollectionType(object sender, BroadcastEventArgs e)
        {
            if (UpdateCollectionType != null)
            {
                UpdateCollectionType(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateCompanyFile unchanged.
        /// </summary>
        public static void SendUpdateCompanyFile(object sender, BroadcastEventArgs e)
        {
            if (UpdateCompanyFile != null)
            {
                UpdateCompanyFile(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateClientPublish with the caller's sender and e.
        /// </summary>
        public static void SendUpdateClientPublish(object sender, BroadcastEventArgs e)
        {
            if (UpdateClientPublish != null)
            {
                UpdateClientPublish(sender, e);
            }
        }

        /// <summary>
        /// Replaces the cached customer by ID, keeping the index it had in CustomerList. IDs with
        /// no match change nothing, but the event still fires.
        /// </summary>
        public static void SendUpdateCustomer(object sender, BroadcastEventArgs e)
        {
            Customer item = e.Value as Customer;
            int index = AppOnline.Current.CustomerList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.CustomerList.UpdateAt(index, item);
            }
            if (UpdateCustomer != null)
            {
                UpdateCustomer(sender, e);
            }
        }

        /// <summary>
        /// Does the same two-step refresh as SendUpdateBranch: the online department first, guarded
        /// by a null check, then DepartmentList.
        /// </summary>
        public static void SendUpdateDepartment(object sender, BroadcastEventArgs e)
        {
            Department item = e.Value as Department;
            if (AppOnline.Current.OnlineDepartment.Value != null && AppOnline.Current.OnlineDepartment.Value.ID == item.ID)
            {
                AppOnline.Current.OnlineDepartment.Replace(item);
            }
            int index = AppOnline.Current.DepartmentList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.DepartmentList.UpdateAt(index, item);
            }
            if (UpdateDepartment != null)
            {
                UpdateDepartment(sender, e);
            }
        }

        /// <summary>
        /// Replaces the Dictionary entity at its found index; an unmatched ID leaves DictionaryList
        /// as it was.
        /// </summary>
        public static void SendUpdateDictionary(object sender, BroadcastEventArgs e)
        {
            Dictionary item = e.Value as Dictionary;
            int index = AppOnline.Current.DictionaryList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.DictionaryList.UpdateAt(index, item);
            }
            if (UpdateDictionary != null)
            {
                UpdateDictionary(sender, e);
            }
        }

        /// <summary>
        /// Updates the vehicle type in place by ID, then raises UpdateVehicleType.
        /// </summary>
        public static void SendUpdateVehicleType(object sender, BroadcastEventArgs e)
        {
            VehicleType item = e.Value as VehicleType;
            int index = AppOnline.Current.VehicleTypeList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.VehicleTypeList.UpdateAt(index, item);
            }
            if (UpdateVehicleType != null)
            {
                UpdateVehicleType(sender, e);
            }
        }

        /// <summary>
        /// Orders are relayed only; no order list is changed here.
        /// </summary>
        public static void SendUpdateOrder(object sender, BroadcastEventArgs e)
        {
            if (UpdateOrder != null)
            {
                UpdateOrder(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateReconciliationOrder without caching.
        /// </summary>
        public static void SendUpdateReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            if (UpdateReconciliationOrder != null)
            {
                UpdateReconciliationOrder(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateReceiptBatch without caching.
        /// </summary>
        public static void SendUpdateReceiptBatch(object sender, BroadcastEventArgs e)
        {
            if (UpdateReceiptBatch != null)
            {
                UpdateReceiptBatch(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateOrderTrack unchanged.
        /// </summary>
        public static void SendUpdateOrderTrack(object sender, BroadcastEventArgs e)
        {
            if (UpdateOrderTrack != null)
            {
                UpdateOrderTrack(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateSubject; e.Value is not cast.
        /// </summary>
        public static void SendUpdateSubject(object sender, BroadcastEventArgs e)
        {
            if (UpdateSubject != null)
            {
                UpdateSubject(sender, e);
            }
        }

        /// <summary>
        /// Replaces the cached zone at the index of its ID. Example: cached IDs [1, 8] and item.ID
        /// 8 give UpdateAt(1, item).
        /// </summary>
        public static void SendUpdateZone(object sender, BroadcastEventArgs e)
        {
            Zone item = e.Value as Zone;
            int index = AppOnline.Current.ZoneList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.ZoneList.UpdateAt(index, item);
            }
            if (UpdateZone != null)
            {
                UpdateZone(sender, e);
            }
        }

        /// <summary>
        /// Replaces OnlineCompany when the IDs match, then the CompanyList entry, then raises
        /// UpdateCompany.
        /// </summary>
        public static void SendUpdateCompany(object sender, BroadcastEventArgs e)
        {
            var item = e.Value as Company;
            // OnlineCompany.Value is read without a null test, so this method expects a company to
            // be online when it is called. Otherwise reading .ID throws NullReferenceException.
            if (AppOnline.Current.OnlineCompany.Value.ID == item.ID)
            {
                AppOnline.Current.OnlineCompany.Replace(item);
            }
            int index = AppOnline.Current.CompanyList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.CompanyList.UpdateAt(index, item);
            }
            if (UpdateCompany != null)
            {
                UpdateCompany(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateNotWinning unchanged.
        /// </summary>
        public static void SendUpdateNotWinning(object sender, BroadcastEventArgs e)
        {
            if (UpdateNotWinning != null)
            {
                UpdateNotWinning(sender, e);
            }
        }

        /// <summary>
        /// Has the same shape as the company update, applied to OnlineEmployee and EmployeeList.
        /// </summary>
        public static void SendUpdateEmployee(object sender, BroadcastEventArgs e)
        {
            var item = e.Value as Employee;
            // OnlineEmployee.Value must be set before this runs, because .ID is read from it
            // directly.
            if (AppOnline.Current.OnlineEmployee.Value.ID == item.ID)
            {
                AppOnline.Current.OnlineEmployee.Replace(item);
            }
            int index = AppOnline.Current.EmployeeList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.EmployeeList.UpdateAt(index, item);
            }
            if (UpdateEmployee != null)
            {
                UpdateEmployee(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateWinAPrize; nothing is cached.
        /// </summary>
        public static void SendUpdateWinAPrize(object sender, BroadcastEventArgs e)
        {
            if (UpdateWinAPrize != null)
            {
                UpdateWinAPrize(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateRole, matching the relay-only role insert.
        /// </summary>
        public static void SendUpdateRole(object sender, BroadcastEventArgs e)
        {
            if (UpdateRole != null)
            {
                UpdateRole(sender, e);
            }
        }

        /// <summary>
        /// Forwards UpdateSettleAccount with no cache change.
        /// </summary>
        public static void SendUpdateSettleAccount(object sender, BroadcastEventArgs e)
        {
            if (UpdateSettleAccount != null)
            {
                UpdateSettleAccount(sender, e);
            }
        }

        /// <summary>
        /// Replaces the cargo name at its found index in CargoNameList, then notifies.
        /// </summary>
        public static void SendUpdateCargoName(object sender, BroadcastEventArgs e)
        {
            CargoName item = e.Value as CargoName;
            int index = AppOnline.Current.CargoNameList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.CargoNameList.UpdateAt(index, item);
            }
            if (UpdateCargoName != null)
            {
                UpdateCargoName(sender, e);
            }
        }

        /// <summary>
        /// Updates VehicleList by ID only; TrailerList is not searched.
        /// </summary>
        public static void SendUpdateVehicle(object sender, BroadcastEventArgs e)
        {
            Vehicle item = e.Value as Vehicle;
            int index = AppOnline.Current.VehicleList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.VehicleList.UpdateAt(index, item);
            }
            if (UpdateVehicle != null)
            {
                UpdateVehicle(sender, e);
            }
        }

        /// <summary>
        /// Replaces the trailer at the index of its ID, then raises UpdateTrailer.
        /// </summary>
        public static void SendUpdateTrailer(object sender, BroadcastEventArgs e)
        {
            Trailer item = e.Value as Trailer;
            int index = AppOnline.Current.TrailerList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.TrailerList.UpdateAt(index, item);
            }
            if (UpdateTrailer != null)
            {
                UpdateTrailer(sender, e);
            }
        }

        /// <summary>
        /// Replaces the team in TeamList by ID; a team never inserted here is not added by an
        /// update.
        /// </summary>
        public static void SendUpdateTeam(object sender, BroadcastEventArgs e)
        {
            Team item = e.Value as Team;
            int index = AppOnline.Current.TeamList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.TeamList.UpdateAt(index, item);
            }
            if (UpdateTeam != null)
            {
                UpdateTeam(sender, e);
            }
        }

        /// <summary>
        /// Replaces the business partner by ID. If duplicates share an ID, only the first one found
        /// is updated.
        /// </summary>
        public static void SendUpdateBusinessPartner(object sender, BroadcastEventArgs e)
        {
            BusinessPartner item = e.Value as BusinessPartner;
            int index = AppOnline.Current.BusinessPartnerList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.BusinessPartnerList.UpdateAt(index, item);
            }
            if (UpdateBusinessPartner != null)
            {
                UpdateBusinessPartner(sender, e);
            }
        }

        /// <summary>
        /// Updates ReceiverList only, at the first index whose ID matches.
        /// </summary>
        public static void SendUpdateReceiver(object sender, BroadcastEventArgs e)
        {
            Receiver item = e.Value as Receiver;
            int index = AppOnline.Current.ReceiverList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.ReceiverList.UpdateAt(index, item);
            }
            if (UpdateReceiver != null)
            {
                UpdateReceiver(sender, e);
            }
        }

        /// <summary>
        /// As in the sender delete, item is the Sender entity, while sender is the caller passed on
        /// to UpdateSender.
        /// </summary>
        public static void SendUpdateSender(object sender, BroadcastEventArgs e)
        {
            Sender item = e.Value as Sender;
            int index = AppOnline.Current.SenderList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.SenderList.UpdateAt(index, item);
            }
            if (UpdateSender != null)
            {
                UpdateSender(sender, e);
            }
        }

        /// <summary>
        /// Replaces the cached Sign by ID before UpdateSign handlers run.
        /// </summary>
        public static void SendUpdateSign(object sender, BroadcastEventArgs e)
        {
            Sign item = e.Value as Sign;
            int index = AppOnline.Current.SignList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.SignList.UpdateAt(index, item);
            }
            if (UpdateSign != null)
            {
                UpdateSign(sender, e);
            }
        }

        /// <summary>
        /// Relay only, like the other Union methods.
        /// </summary>
        public static void SendUpdateUnion(object sender, BroadcastEventArgs e)
        {
            if (UpdateUnion != null)
            {
                UpdateUnion(sender, e);
            }
        }

        /// <summary>
        /// Replaces the warehouse at its found index; an unmatched ID leaves WarehouseList
        /// unchanged.
        /// </summary>
        public static void SendUpdateWarehouse(object sender, BroadcastEventArgs e)
        {
            Warehouse item = e.Value as Warehouse;
            int index = AppOnline.Current.WarehouseList.Items.FindIndex(p => p.ID == item.ID);
            if (index >= 0)
            {
                AppOnline.Current.WarehouseList.UpdateAt(index, item);
            }
            if (UpdateWarehouse != null)
            {
                UpdateWarehouse(sender, e);
            }
        }

        /// <summary>
        /// Placed after the update methods, but behaves like the other relay-only inserts, raising
        /// InsertUnion with sender and e unchanged.
        /// </summary>
        public static void SendInsertUnion(object sender, BroadcastEventArgs e)
        {
            if (InsertUnion != null)
            {
                InsertUnion(sender, e);
            }
        }
    }
}
