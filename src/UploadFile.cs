/*
 * Plain data models carry values for uploads, eligibility searches, dashboard counts, lookups,
 * beneficiary editing, login, payment schedules, agents and searches. The only behaviour is in
 * constructors that set starting values. Payment results nest: PaymentScheduleResultModel holds
 * HouseHolds, and each of those holds Beneficiaries. Data annotation attributes mark required
 * fields and supply display labels for framework validation and form rendering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace GalviRia.Models
{
    /// <summary>
    /// Pairs the posted file from the request with two strings; nothing here checks that a file was
    /// actually posted.
    /// </summary>
    public class UploadFileModel
    {
        public HttpPostedFileBase File { get; set; }
        public string Upload_reference { get; set; }
        public string Uploader { get; set; }
    }
    /// <summary>
    /// Four search inputs with no validation attributes, so an unset PMTScore or NoOfBeneficiary is
    /// 0 and unset strings are null.
    /// </summary>
    public class GetEligibleModel
    {
        public decimal PMTScore { get; set; }
        public int NoOfBeneficiary { get; set; }
        public string State { get; set; }
        public string SearchType { get; set; }
    }

    /// <summary>
    /// Five independent counts, each 0 until set; nothing checks that male plus female counts match
    /// BeneficiaryCount.
    /// </summary>
    public class DashboardModel
    {

        public int BeneficiaryCount { get; set; }
        public int HouseHoldCount { get; set; }
        public int MaleBeneficiaryCount { get; set; }
        public int FemaleBeneficiaryCount { get; set; }
        public int TotalNSRData { get; set; }
    }
    /// <summary>
    /// One display value with its code in three types; nothing ties them together, so a caller
    /// fills the one it needs and the rest stay null or 0.
    /// </summary>
    public class LookUp
    {
        public string StrCode { get; set; }
        public string StrValue { get; set; }
        public short ShrtCode { get; set; }
        public int IntCode { get; set; }
    }

    public class EditBeneficiaryModel
    {
        /// <summary>
        /// A newly built model starts with PageStatus set to "get" until a caller assigns another
        /// value.
        /// </summary>
        public EditBeneficiaryModel()
        {
            PageStatus = "get";
        }
        /// <summary>
        /// Only the five fields down to SexCode carry Required; the remaining fields can be left
        /// empty without failing annotation validation.
        /// </summary>
        [Required]
        [Display(Name = "Beneficiary HouseHold Number")]
        public string HHNo { get; set; }
        [Required]
        [Display(Name = "Beneficiary NSR Reference Number")]
        public string NSRRefNo { get; set; }
        [Required]
        [Display(Name = "Beneficiary Type")]
        public int BeneficiaryTypeCode { get; set; }
        [Required]
        [Display(Name = "Beneficiary Name")]
        public string BeneficiaryName { get; set; }
        [Required]
        [Display(Name = "Beneficiary Gender")]
        public short SexCode { get; set; }

        [Display(Name = "Beneficiary Year Of Birth")]
        public int ApproxYOB { get; set; }
        [Display(Name = "Beneficiary Telephone Number")]
        public string Telephone { get; set; }

        [Display(Name = "Beneficiary NIN")]
        public string NIN { get; set; }
        [Display(Name = "Beneficiary BVN")]
        public string BVN { get; set; }
        [Display(Name = "Beneficiary Account Wallet Number")]
        public string AccountWalletNo { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property has no Display attribute, so generated labels use
        /// the property name itself.
        /// </summary>
        public string PictureFileName { get; set; }
        [Display(Name = "Beneficiary Saving?")]
        public bool SavingGroup { get; set; }
        [Display(Name = "Beneficiary Saving Group Name")]
        public string SavingGroupName { get; set; }
        [Display(Name = "Beneficiary Status")]
        public short BeneficiaryStatusCode { get; set; }
        [Display(Name = "Remark")]
        public string Remark { get; set; }
        public string PageStatus { get; set; }
    }

    public class LoginModel
    {
        /// <summary>
        /// Credentials start as empty strings rather than null, so code can call string members on
        /// them right after construction; Posted starts false.
        /// </summary>
        public LoginModel()
        {
            Username = "";
            password = "";
            Posted = false;
        }

        public string Username { get; set; }

        public string password { get; set; }

        public bool Posted { get; set; }
    }

    public class RequestPaymentScheduleModel
    {

        public string PSPCode { get; set; }
    }

    public class PaymentScheduleResultModel
    {
        public PaymentScheduleResultModel()
        {
            // The list is created here, so HouseHoldList is non-null after construction unless a
            // caller assigns null.
            HouseHoldList = new List<HouseHolds>();
        }
        public string PaymentPeriod { get; set; }
        public decimal PaymentAmount { get; set; }
        public string States { get; set; }
        public string PSPCode { get; set; }
        public string PaymentType { get; set; }
        public List<HouseHolds> HouseHoldList { get; set; }
        public string ScheduleCode { get; set; }
    }

    public class HouseHolds
    {
        public HouseHolds()
        {
            // Starts with an empty beneficiary list, so a household can be added before any
            // beneficiaries are attached.
            BeneficiariesList = new List<Beneficiaries>();
        }
        public string HouseHoldNo { get; set; }
        public string Zone { get; set; }
        public string State { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        public List<Beneficiaries> BeneficiariesList { get; set; }
    }

    public class Beneficiaries
    {
        public string HouseHoldNo { get; set; }
        public string nsrrefno { get; set; }
        public string BeneficiaryType { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryGender { get; set; }
        public string AccountWalletNo { get; set; }
        public string BVN { get; set; }

    }

    /// <summary>
    /// DatePaid is a non-nullable DateTime, so an unset date reads as DateTime.MinValue rather than
    /// null.
    /// </summary>
    public class PostPaymentModel
    {
        public string PeriodCode { get; set; }
        public string HouseHoldNo { get; set; }
        public decimal AmountPaid { get; set; }
        public DateTime DatePaid { get; set; }
    }

    public class GeneratePaymentSchedule
    {
        public GeneratePaymentSchedule()
        {
            // Starts with an empty ProgramType list; each entry's Selected flag records whether
            // that type is chosen.
            BeneficiaryType = new List<ProgramType>();
        }
        [Display(Name = "Payment Period")]
        public string PaymentPeriod { get; set; }
        public List<ProgramType> BeneficiaryType { get; set; }
        [Display(Name = "State code")]
        public string StateCode { get; set; }
        public decimal PayAmount { get; set; }
        public string PSPCode { get; set; }
    }

    public class ProgramType
    {
        public string TypeCode { get; set; }
        public string TypeName { get; set; }
        public bool Selected { get; set; }

    }

    public class ApprovePaymentSchedule
    {
        public long payid { get; set; }
    }

    /// <summary>
    /// Every field has only a Display label and no Required attribute, so annotation validation
    /// enforces none of them.
    /// </summary>
    public class AddAgent
    {
        public string PSPCode { get; set; }
        [Display(Name = "Last Name")]
        public string LName { get; set; }
        [Display(Name = "First Name")]
        public string FName { get; set; }
        [Display(Name = "Middle name")]
        public string MName { get; set; }
        [Display(Name = "State")]
        public string State { get; set; }
        [Display(Name = "LGA")]
        public string LGA { get; set; }
        [Display(Name = "Ward")]
        public string Ward { get; set; }
        [Display(Name = "Community")]
        public string Community { get; set; }
        [Display(Name = "Address")]
        public string Address { get; set; }
        [Display(Name = "Email")]
        public string Email { get; set; }
        [Display(Name = "Phone")]
        public string Phone { get; set; }
    }

    public class SearchNBRBeneficiariesModel
    {
        /// <summary>
        /// Both flags are set to false, the bool default, and each sits beside the string it
        /// describes, e.g. HHNoSupplied beside HHNo.
        /// </summary>
        public SearchNBRBeneficiariesModel()
        {
            HHNoSupplied = false;
            NSRRefNoSupplied = false;
        }
        public string HHNo { get; set; }
        public bool HHNoSupplied { get; set; }
        public string NSRRefNo { get; set; }
        public bool NSRRefNoSupplied { get; set; }
    }

    /// <summary>
    /// Two free-form strings with no defaults, so both are null until set.
    /// </summary>
    public class GenericSearch {
        public string SearchType { get; set; }
        public string SearchParam { get; set; }
    }
}
