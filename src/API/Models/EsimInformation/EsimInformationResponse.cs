/*
 * Flattens a SIM info response into the eSIM details returned for a number: PIN, PUK, ICCID, the
 * full eSIM code, and the code's address and activation parts.
 */
using TorroRex.Entities.Database.Models;
using System;

namespace TorroRex.Entities.API.Models.EsimInformation
{
    public class EsimInformationResponse
    {
        public string PIN { get; set; }
        public string PUK { get; set; }
        public string EsimCode { get; set; }
        public string ICCID { get; set; }
        public string ActivationCode { get; set; }
        public string SimAddress { get; set; }
        public string MSISDN { get; set; }
        public EsimInformationResponse(SimInfoResponse simInfoResponse, string mobile)
        {
            // PIN and PUK use null-conditional access, so a missing response or simDetails leaves
            // them null.
            PIN = simInfoResponse?.simDetails?.PIN;

            PUK = simInfoResponse?.simDetails?.PUK;
            // ICCID is read directly, so simInfoResponse must be non-null at this point.
            ICCID = simInfoResponse.ICCID;
            // When the mobile value is exactly "500000000", EsimCode is set to null, and that also
            // skips the split below.
            EsimCode = mobile == "500000000" ? null : simInfoResponse?.simDetails?.ActivationCode;
            MSISDN = mobile;

            // The split needs at least three '$'-separated parts: "x$y$z" gives SimAddress "y" and
            // ActivationCode "z", and fewer parts throw IndexOutOfRangeException.
            if (!string.IsNullOrWhiteSpace(EsimCode))
            {
                string[] arr = simInfoResponse.simDetails.ActivationCode.Split('$');
                SimAddress = arr[1];
                ActivationCode = arr[2];
            }

        }
    }
}
