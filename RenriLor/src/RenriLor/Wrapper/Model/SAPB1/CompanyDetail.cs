/*
 * Holds one row of company-wide settings as a flat set of public auto-properties, marked with the
 * OADM table attribute. The class has no constructor, methods or validation, so whatever fills or
 * reads it sets and gets each property directly. The property types mix strings, 16- and 32-bit
 * integers, decimals and non-nullable DateTime values.
 */
using System;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Model.SAPB1
{
    /// <summary>
    /// The table name is the only mapping metadata on this class. No property carries a Key, Column
    /// or DataBaseGenerated attribute, unlike SalesOrder and SalesOrderLine in the same namespace,
    /// so the property names stand exactly as written.
    /// </summary>
    [Table("OADM")]
    public class CompanyDetail
    {
        /// <summary>
        /// String properties start as null on a new instance. Code reading any of them must handle
        /// null as well as empty text.
        /// </summary>
        public String CompnyName { get; set; }

	    public String CompnyAddr { get; set; }

	    public String Country { get; set; }

	    public String PrintHeadr { get; set; }

	    public String Phone1 { get; set; }

	    public String Phone2 { get; set; }

	    public String Fax { get; set; }

	    /// <summary>
	    /// The underscore is an ordinary part of the identifier, as it also is in Serv_Usr and
	    /// Serv_Pass. Renaming any of these changes the name any reflection-based lookup has to
	    /// match.
	    /// </summary>
	    public String E_Mail { get; set; }

	    public String Manager { get; set; }

	    public String CompType { get; set; }

	    public String MainCurncy { get; set; }

	    public String SysCurrncy { get; set; }

	    public String DispPosDeb { get; set; }

	    /// <summary>
	    /// Int16 holds -32768 to 32767. A wider integer needs an explicit cast to be stored here,
	    /// and an unchecked cast wraps silently: 40000 becomes 40000 - 65536 = -25536.
	    /// </summary>
	    public Int16 DefLengthU { get; set; }

	    public Int16 DefWeightU { get; set; }

	    public String DfltVendPM { get; set; }

	    public String DirectRate { get; set; }

	    /// <summary>
	    /// Decimal defaults to 0, so on an instance where this was never set, an unset amount reads
	    /// the same as a stored zero.
	    /// </summary>
	    public Decimal MinAmnt347 { get; set; }

	    public String AutoITW { get; set; }

	    public String BankCountr { get; set; }

	    public String TaxIdNum { get; set; }

	    public String RevOffice { get; set; }

	    public String FreeZoneNo { get; set; }

	    public String DdctFileNo { get; set; }

	    public String VatCharge { get; set; }

	    public String PayOutVat { get; set; }

	    public Decimal VatPrcnt { get; set; }

	    public Decimal DpsitPrcnt { get; set; }

	    public Decimal IncomeTax { get; set; }

	    public String VendorDdct { get; set; }

	    public String CustmrDdct { get; set; }

	    public Decimal DdctPercnt { get; set; }

	    /// <summary>
	    /// DateTime is a non-nullable value type. An unassigned instance reports DateTime.MinValue,
	    /// and this property cannot hold an absent date, so callers treating MinValue as "none"
	    /// must test for it explicitly.
	    /// </summary>
	    public DateTime DdctExpire { get; set; }

	    public String DdctOffice { get; set; }

	    /// <summary>
	    /// Int32 properties such as this default to 0. A stored 0 and an unset value cannot be told
	    /// apart.
	    /// </summary>
	    public Int32 EURepSqntl { get; set; }

	    public Int32 BoxRptSeq { get; set; }

	    public String WTLiable { get; set; }

	    public String DfltCustPM { get; set; }

	    public String AllowFuPos { get; set; }

	    public String UseProdWip { get; set; }

	    public String CurrPeriod { get; set; }

	    public String XmlPath { get; set; }

	    public Int32 DflBnkKey { get; set; }

	    public String BSInstled { get; set; }

	    public String UseShpdGd { get; set; }

	    public String UseExtRpt { get; set; }

	    public String ERpPerType { get; set; }

	    public String DfSVatExmp { get; set; }

	    public String DfPVatExmp { get; set; }

	    public String Manager1 { get; set; }

	    public String Manager1F { get; set; }

	    public String CCMask { get; set; }

	    public String ObligLimit { get; set; }

	    public String CreditLimt { get; set; }

	    public String SalesLimit { get; set; }

	    public String DlnLimit { get; set; }

	    public String OrderLimit { get; set; }

	    public String AddDlnBlnc { get; set; }

	    public String CreditDpst { get; set; }

	    public String MultiLang { get; set; }

	    /// <summary>
	    /// DbVers and ApplVers are separate Int32 values. Nothing in this class compares them or
	    /// keeps them in step.
	    /// </summary>
	    public Int32 DbVers { get; set; }

	    public Int32 ApplVers { get; set; }

	    public String DflWebSite { get; set; }

	    public String DflFTPSite { get; set; }

	    public String UseTax { get; set; }

	    public String RevisionPo { get; set; }

	    public String Reindex { get; set; }

	    public String DllPath { get; set; }

	    public String TaxIdValid { get; set; }

	    public String PchName { get; set; }

	    public String RpcName { get; set; }

	    public String PdnName { get; set; }

	    public String RpdName { get; set; }

	    public String PorName { get; set; }

	    public String LevelWarn { get; set; }

	    public String CrdCommUse { get; set; }

	    public String ItmCommUse { get; set; }

	    public String SlpCommUse { get; set; }

	    public Int16 DfCustTerm { get; set; }

	    public Int16 DfVendTerm { get; set; }

	    public String SaleProfit { get; set; }

	    public Int16 CostPrcLst { get; set; }

	    public String GrossBySal { get; set; }

	    public String TreePricOn { get; set; }

	    public String AddVat { get; set; }

	    public String BaseFld { get; set; }

	    public String ClosedQuot { get; set; }

	    public String UseCode { get; set; }

	    public String Code1 { get; set; }

	    public String Code2 { get; set; }

	    public String Code3 { get; set; }

	    public String Code4 { get; set; }

	    public Int16 Color { get; set; }

	    /// <summary>
	    /// The six Int16 properties from here through MeasureDec are independent values. Nothing in
	    /// this class ties one to another or limits them beyond the Int16 range.
	    /// </summary>
	    public Int16 SumDec { get; set; }

	    public Int16 QtyDec { get; set; }

	    public Int16 PriceDec { get; set; }

	    public Int16 RateDec { get; set; }

	    public Int16 PercentDec { get; set; }

	    public Int16 MeasureDec { get; set; }

	    public String DdAutoRun { get; set; }

	    /// <summary>
	    /// Like the other DateTime properties, this falls back to DateTime.MinValue when never
	    /// assigned. DdHour below is a separate Int16, and nothing here combines the two into one
	    /// moment.
	    /// </summary>
	    public DateTime DdNextDue { get; set; }

	    public Int16 DdHour { get; set; }

	    public String CmpnyAddrF { get; set; }

	    public String DflTaxCode { get; set; }

	    public String PrintHdrF { get; set; }

	    public String Phone1F { get; set; }

	    public String Phone2F { get; set; }

	    public String FaxF { get; set; }

	    public String ManagerF { get; set; }

	    public String TimeFormat { get; set; }

	    public String CigCup { get; set; }

	    public String DateFormat { get; set; }

	    public String DateSep { get; set; }

	    public String FcNoBlnc { get; set; }

	    public String ChangeRdr { get; set; }

	    public String MultiCurr { get; set; }

	    public String PickParDlv { get; set; }

	    public Decimal MaxTaxIncr { get; set; }

	    public Int16 ISRType { get; set; }

	    public Decimal MaxTaxDecr { get; set; }

	    public String RoundRmrk { get; set; }

	    public String ISRBillerI { get; set; }

	    public Int32 UpdStamp { get; set; }

	    public String SysCNoEdit { get; set; }

	    public String RefDNoEdit { get; set; }

	    public String DfltWhs { get; set; }

	    public String TaxDNoEdit { get; set; }

	    public String DfSVatItem { get; set; }

	    public String DfSVatServ { get; set; }

	    public String DfPVatItem { get; set; }

	    public String DfPVatServ { get; set; }

	    public String DoBudget { get; set; }

	    public String CustIdNum { get; set; }

	    public String BgtBlock { get; set; }

	    public String BgtWarning { get; set; }

	    public String BdgtPORDoc { get; set; }

	    public String BdgtAcctng { get; set; }

	    public Int32 BdgtDflt { get; set; }

	    public String ContInvnt { get; set; }

	    public String InvntSystm { get; set; }

	    public String ApplicIFRS { get; set; }

	    public Int16 StartYear { get; set; }

	    public Int16 According { get; set; }

	    public String MltpBrnchs { get; set; }

	    public String EnblSrvTax { get; set; }

	    public Int32 DftRCN { get; set; }

	    public String RoundVat { get; set; }

	    public String BdgtPDNDoc { get; set; }

	    public String IRSFileNo { get; set; }

	    public String DeferrTax { get; set; }

	    public Decimal DflIntrst { get; set; }

	    public Int16 DfltSlp { get; set; }

	    public Int16 DflCrCard { get; set; }

	    public String DflBnkCode { get; set; }

	    public String DflBnkAcct { get; set; }

	    public String DflBranch { get; set; }

	    public String UsePaSys { get; set; }

	    /// <summary>
	    /// Serv_Usr and Serv_Pass are plain strings with public getters. Anything that serializes
	    /// or logs the whole object exposes them along with every other property.
	    /// </summary>
	    public String Serv_Usr { get; set; }

	    public String Serv_Pass { get; set; }

	    public String ParamPath { get; set; }

	    public String ExcelPath { get; set; }

	    public String TaxIdNum2 { get; set; }

	    public String TaxIdNum3 { get; set; }

	    public String DecSep { get; set; }

	    public String ThousSep { get; set; }

	    public String CurOnRight { get; set; }

	    public String WarnByWhs { get; set; }

	    public Int32 DflBnkAcKy { get; set; }

	    public String PriceSys { get; set; }

	    public Int32 DftPVL { get; set; }

	    /// <summary>
	    /// useDdctTrc and useDocWrf start with a lowercase letter, unlike their neighbours.
	    /// Reflection lookups such as Type.GetProperty are case-sensitive by default, so that
	    /// casing must be matched exactly.
	    /// </summary>
	    public String useDdctTrc { get; set; }

	    public String useDocWrf { get; set; }

	    public String BtchStatus { get; set; }

	    public String OrderBatch { get; set; }

	    public String GLMethod { get; set; }

	    public String SetSriUniq { get; set; }

	    public String SriUniqFld { get; set; }

	    public Int32 MaxHistory { get; set; }

	    public String TaxRateDet { get; set; }

	    /// <summary>
	    /// The freeNN properties are numbered out of order and with gaps, for example 37, 39, 42
	    /// through 49, then 61. Each is an independent string, and none is computed from another.
	    /// </summary>
	    public String free37 { get; set; }

	    public String StockNoBas { get; set; }

	    public String free39 { get; set; }

	    public String CentPmtInc { get; set; }

	    public String CentPmtOut { get; set; }

	    public String ChCtrAPAct { get; set; }

	    public String ChCtrARAct { get; set; }

	    public String free42 { get; set; }

	    public String free43 { get; set; }

	    public String CaredType { get; set; }

	    public String PBSNumber { get; set; }

	    public String PBSGroupNo { get; set; }

	    public String OrgNumber { get; set; }

	    public String ActSep { get; set; }

	    public String DspBokpWin { get; set; }

	    public String SHandleWT { get; set; }

	    public String SDfltWT { get; set; }

	    public String IncresGlAc { get; set; }

	    public String PHandleWT { get; set; }

	    public String PDfltWT { get; set; }

	    public String ExWTLiabl { get; set; }

	    public String free44 { get; set; }

	    public String free45 { get; set; }

	    public String free46 { get; set; }

	    public String free47 { get; set; }

	    public String free48 { get; set; }

	    public String free49 { get; set; }

	    public String NegAmount { get; set; }

	    public String free61 { get; set; }

	    public String HldCode { get; set; }

	    public String AlphaDoc { get; set; }

	    public String free62 { get; set; }

	    public String free63 { get; set; }

	    public String free64 { get; set; }

	    public String free65 { get; set; }

	    public String OrderBlock { get; set; }

	    public String RoundMthd { get; set; }

	    public String AdrsFromWH { get; set; }

	    public String OrderParty { get; set; }

	    public String CrtfcateNO { get; set; }

	    /// <summary>
	    /// Shares its name and DateTime type with InvoiceAllocation.ExpireDate, but nothing in the
	    /// code links the two types.
	    /// </summary>
	    public DateTime ExpireDate { get; set; }

	    public String NINum { get; set; }

	    public String free66 { get; set; }

	    public String free67 { get; set; }

	    public String CfwAsnMust { get; set; }

	    public Int32 CfwInDflt { get; set; }

	    public Int32 CfwOutDflt { get; set; }

	    public String free68 { get; set; }

	    public String free69 { get; set; }

	    public String TaxRegime { get; set; }

	    public String AliasName { get; set; }

	    public String DftJPELine { get; set; }

	    public String RdrConfrmd { get; set; }

	    public String PorConfrmd { get; set; }

	    public String free71 { get; set; }

	    public String free72 { get; set; }

	    public Int32 ChfAcc { get; set; }

	    public String TaxMethod { get; set; }

	    public Int32 CEO { get; set; }

	    public String free73 { get; set; }

	    public String free74 { get; set; }

	    public String RndToTDec { get; set; }

	    public String SDfltITWT { get; set; }

	    public String PDfltITWT { get; set; }

	    public String free75 { get; set; }

	    public String free76 { get; set; }

	    public String DfActCurr { get; set; }

	    public String defTaxVend { get; set; }

	    public String free77 { get; set; }

	    public String free78 { get; set; }

	    public String free79 { get; set; }

	    public String free80 { get; set; }

	    public String free89 { get; set; }

	    public String AutoVat { get; set; }

	    public String ConsumeFCT { get; set; }

	    public String ConsumeMtd { get; set; }

	    public Int32 DaysBack { get; set; }

	    public Int32 DaysFwrd { get; set; }

	    public String IsPAPrn { get; set; }

	    public String free82 { get; set; }

	    public String TaxCodeCst { get; set; }

	    public String TaxCodeVnd { get; set; }

	    public String State { get; set; }

	    public Int32 CharMonth { get; set; }

	    public String free83 { get; set; }

	    public String free84 { get; set; }

	    public String free85 { get; set; }

	    public String free86 { get; set; }

	    public String AltBOEPost { get; set; }

	    public String LDiscTotal { get; set; }

	    /// <summary>
	    /// Code is an Int32 here, as Warehouse.Code is, but the two belong to unrelated classes and
	    /// no code compares them.
	    /// </summary>
	    public Int32 Code { get; set; }

	    public String DfltDunTrm { get; set; }

	    public String Profession { get; set; }

	    public String free88 { get; set; }

	    public Int16 DfltCDP { get; set; }

	    public Int32 LogInstanc { get; set; }

	    /// <summary>
	    /// UpdateDate is a non-nullable DateTime and UserSign an Int16. Neither is set or updated
	    /// by this class, so they change only when a caller assigns them.
	    /// </summary>
	    public DateTime UpdateDate { get; set; }

	    public Int16 UserSign { get; set; }

	    public String DflBCACode { get; set; }

	    public String IgrAllCash { get; set; }

	    public String TaxPayerRf { get; set; }

	    public String EmployerRf { get; set; }

	    public String PStatAutCh { get; set; }

	    public Int16 PStatDelay { get; set; }

	    public String RepBusType { get; set; }

	    public String RepBusOthr { get; set; }

	    public String BrachNum { get; set; }

	    public String BuisnesDsc { get; set; }

	    public String ReptMethod { get; set; }

	    public String AcctMethod { get; set; }

	    public String Bookpitype { get; set; }

	    public String ActSoftNam { get; set; }

	    public String OpnClsRmrk { get; set; }

	    public String TaxRndRule { get; set; }

	    public String NegTax { get; set; }

	    public String ZeroLine { get; set; }

	    public String GBOpenFile { get; set; }

	    public String GBIntface { get; set; }

	    public Int16 DfltCDPV { get; set; }

	    /// <summary>
	    /// OnHldPert, GPPrcntSrv and the WT amount fields are Decimal. They keep the exact value
	    /// assigned, with no rounding to the decimal-place settings held in SumDec and the
	    /// properties after it.
	    /// </summary>
	    public Decimal OnHldPert { get; set; }

	    public String WTRndRule { get; set; }

	    public Decimal GPPrcntSrv { get; set; }

	    public String DspFrznBP { get; set; }

	    public String DspFrznITM { get; set; }

	    public Decimal WTAccumAmt { get; set; }

	    public String NewDPRCus { get; set; }

	    public String ServNature { get; set; }

	    public String PickLimit { get; set; }

	    public Decimal WTAccAmtAR { get; set; }

	    public String UseProdPL { get; set; }

	    public Int16 QueryDec { get; set; }

	    public String ExRtDefTax { get; set; }

	    public String BoletoPath { get; set; }

	    /// <summary>
	    /// UserSign2 has the same Int16 type as UserSign but is a separate property; assigning one
	    /// leaves the other unchanged.
	    /// </summary>
	    public Int16 UserSign2 { get; set; }

	    public DateTime MMLastImpD { get; set; }

	    public String CpyExhRate { get; set; }

	    public Int32 MapService { get; set; }

	    public Int32 ODWFreq { get; set; }

	    public String GTSOutPath { get; set; }

	    public String UseMltDims { get; set; }

	    public String MDStyle { get; set; }

	    public String GTSInPath { get; set; }

	    public String GTSSep { get; set; }

	    public Int32 GTSDftChk { get; set; }

	    public Int32 GTSDftPye { get; set; }

	    public Decimal GTSMaxAmt { get; set; }

	    public String RspOverAmt { get; set; }

	    public String DRBlock1 { get; set; }

	    public String DRBlock2 { get; set; }

	    public String DRBlock3 { get; set; }

	    public String DRBlock4 { get; set; }

	    public String DRBlock5 { get; set; }

	    public String PrjBlock { get; set; }

	    public String SimReport { get; set; }

	    /// <summary>
	    /// SnapShotId is a plain Int32 with no generated-value attribute. Whatever creates the
	    /// object must assign it, or it stays 0.
	    /// </summary>
	    public Int32 SnapShotId { get; set; }

	    public String BackOrder { get; set; }

	    public String HQLocation { get; set; }

	    public String DigCrtPath { get; set; }

	    public Int16 DflWTS { get; set; }

	    public String EnbApprDI { get; set; }

	    public String ChBPSerie { get; set; }

	    public String ChItmSerie { get; set; }

	    public Int32 ETRTaxOffi { get; set; }

	    public String ETRTaxPers { get; set; }

	    public Int32 EDocExpFrm { get; set; }

	    public String PCN874RTyp { get; set; }

	    public String BTWDecProv { get; set; }

	    public String BTWDcPrvID { get; set; }

	    public String BTWName { get; set; }

	    public String BTWStreet { get; set; }

	    public String BTWCity { get; set; }

	    public String BTWZip { get; set; }

	    public String BTWPhone { get; set; }

	    public Int32 BTWOB { get; set; }

	    public Int32 BTWICP { get; set; }

	    public Int32 BTWOBFmt { get; set; }

	    public Int32 BTWICPFmt { get; set; }

	    public String ETRPhoneNo { get; set; }

	    public String EDTestMode { get; set; }

	    public String EDocGenTyp { get; set; }

	    public Int32 EDocRptFmt { get; set; }

	    public Int32 InputMsg { get; set; }

	    public String EDProcess { get; set; }

	    public String PAC { get; set; }

	    public String NotifAlert { get; set; }

	    public String NotifEmail { get; set; }

	    public String free52 { get; set; }

	    public String free51 { get; set; }

	    public String free50 { get; set; }

	    public String free22 { get; set; }

	    public String free21 { get; set; }

	    public String ETRFaxNo { get; set; }

	    public String ETRMgrPhn { get; set; }

	    public Int32 EDFormat { get; set; }

	    public Int32 AIDFormat { get; set; }

	    public String CrtLineRFQ { get; set; }

	    public String DflJET { get; set; }

	    public String OnlyPaidIn { get; set; }

	    public String PDDEnabled { get; set; }

	    /// <summary>
	    /// This is the last property. With no constructor, every member of a new CompanyDetail
	    /// starts at its type's default: null for strings, 0 for numbers and DateTime.MinValue for
	    /// dates.
	    /// </summary>
	    public Int32 MaxDays4DD { get; set; }

    }
}
