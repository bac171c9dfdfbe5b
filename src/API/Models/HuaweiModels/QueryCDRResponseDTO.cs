/*
 * Maps one call detail record from the billing service into public-field DTOs: the record itself
 * plus nested volume, total-charge and charge-detail objects, each built by its own constructor
 * from the matching child. Numeric text and nullable values become long or int through Convert,
 * where a null becomes 0.
 */
using TorroRex.Entities.Database.Models.BillingServices;
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryCDRResponseDTO
    {
        public long SerialNum;
        public int Category;
        public string ServiceType;
        public string OtherServiceNum;
        public string CallType;
        public string RoamType;
        public long StartTime;
        public long EndTime;
        public VolumeInfoDTO VolumeInfo;
        public TotalChargeAmountDTO TotalChargeAmount;
        public InfoChargeDetailDTO ChargeDetail;
        public QueryCDRRspMsgCDRInfoAdditionalProperty[] AdditionalProperty;

        public QueryCDRResponseDTO(QueryCDRRspMsgCDRInfo invoiceInfo)
        {
            // invoiceInfo, its TimePeriod and its TotalChargeAmt must be non-null, because they
            // are dereferenced without null checks here and in TotalChargeAmountDTO.
            this.SerialNum = invoiceInfo.SerialNum;
            this.Category = invoiceInfo.Category;
            this.ServiceType = invoiceInfo.ServiceType;
            this.OtherServiceNum = invoiceInfo.OtherServiceNum;
            this.CallType = invoiceInfo.CallType;
            this.RoamType = invoiceInfo.RoamType;
            // StartTime and EndTime stay as raw numbers from the source; no date conversion is
            // done.
            this.StartTime = Convert.ToInt64(invoiceInfo.TimePeriod.StartTime);
            this.EndTime = Convert.ToInt64(invoiceInfo.TimePeriod.EndTime);
            this.VolumeInfo = new VolumeInfoDTO(invoiceInfo.VolumeInfo);
            this.TotalChargeAmount = new TotalChargeAmountDTO(invoiceInfo.TotalChargeAmt);
            this.ChargeDetail = new InfoChargeDetailDTO(invoiceInfo.ChargeDetail);
            // Shares the source array reference, so a change to an element through either object
            // is seen by both.
            this.AdditionalProperty = invoiceInfo.AdditionalProperty;
        }
    }

    public class TotalChargeAmountDTO
    {
        public long Amount;
        public long WaiveAmt;
        public int Currency;

        public TotalChargeAmountDTO(QueryCDRRspMsgCDRInfoTotalChargeAmt totalChargeAmount)
        {
            // No null-conditional here: Amount, WaiveAmt and Currency are read straight from the
            // source object.
            this.Amount = Convert.ToInt64(totalChargeAmount.Amount);
            this.WaiveAmt = Convert.ToInt64(totalChargeAmount.WaiveAmt);
            this.Currency = Convert.ToInt32(totalChargeAmount.Currency);
        }
    }

    public class InfoChargeDetailDTO
    {
        public string ChargeCode;
        public string ChargeCodeName;
        public long ChargeAmount;
        public int Currency;
        public int OfferingId;

        public InfoChargeDetailDTO(QueryCDRRspMsgCDRInfoChargeDetail chargeDetail)
        {
            // A null chargeDetail leaves both codes null and ChargeAmount, Currency and OfferingId
            // at 0, since Convert maps null to 0.
            this.ChargeCode = chargeDetail?.ChargeCode;
            this.ChargeCodeName = chargeDetail?.ChargeCodeName;
            this.ChargeAmount = Convert.ToInt64(chargeDetail?.ChargeAmt);
            this.Currency = Convert.ToInt32(chargeDetail?.Currency);
            this.OfferingId = Convert.ToInt32(chargeDetail?.OfferingId?.OfferingId);
        }
    }

    public class VolumeInfoDTO
    {
        public long ActualVolume;
        public long RatingVolume;
        public long FreeVolume;
        public int MeasureUnit;

        public VolumeInfoDTO(QueryCDRRspMsgCDRInfoVolumeInfo rsp)
        {
            // A missing volume block gives all four values 0 rather than an exception.
            this.ActualVolume = Convert.ToInt64(rsp?.ActualVolume);
            this.RatingVolume = Convert.ToInt64(rsp?.RatingVolume);
            this.FreeVolume = Convert.ToInt64(rsp?.FreeVolume);
            this.MeasureUnit = Convert.ToInt32(rsp?.MeasureUnit);
        }
    }
}
