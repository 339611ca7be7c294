using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// What TripTrackFindTrackResultBy returns for one search: the trip tracking events matched by
    /// the trip condition and the order tracking events matched by the order condition.
    /// </summary>
    [Serializable, DataContract]
    public class TrackResult
    {
        [DataMember]
        public List<TripTrack> ListTripTrack { get; set; }

        [DataMember]
        public List<OrderTrack> ListOrderTrack { get; set; }
    }
}
