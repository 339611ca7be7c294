/*
 * Holds one process-wide instance, set through Initialize and returned by Current, which stays
 * null until Initialize runs. Subclasses supply each Add method, and each returns an entity of the
 * named type.
 */
using AlviNo.A1Common.Model;
using System.Collections.Generic;

namespace AlviNo.A1Client.Forms.Schema {
	public abstract class QuickAddBase {
		private static QuickAddBase fCurrent;

		public static void Initialize(QuickAddBase current) {
			fCurrent = current;
		}

		public static QuickAddBase Current { get { return fCurrent; } }

		public abstract Vehicle AddVehicle();
		public abstract Trailer AddTrailer();
		public abstract Customer AddCustomer();
		public abstract CollectionType AddCollectionType();
		public abstract Branch AddExternalBranch();
		public abstract Zone AddZone();
		public abstract Zone AddZone(List<string> regionIDList);
		public abstract Team AddTeam();
	}

}
