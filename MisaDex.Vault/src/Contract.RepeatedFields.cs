/*
 * Declares storage-only private fields for one part of the partial Contract class; nothing here
 * reads or writes them, and the Nullable types let each value stay null until set.
 */
using System;
using MisaDex.Infrastructure;
using System.Security.Cryptography;
using Telerik.OpenAccess;
using Telerik.ApsObjectServerAbstraction;

namespace MisaDex.Vault
{
    public partial class Contract
    {
        /// <summary>
        /// A null here is distinct from false, so "not answered" and "false" stay separate states.
        /// </summary>
        private System.Nullable<bool> _b_IsMainStructureInsured;

        private System.Nullable<bool> _b_IsOtherStructureInsured;

        private System.Nullable<System.DateTime> _b_BuildingDate;

        /// <summary>
        /// Garage, GasStorage and Fencing use decimal, which stores base-10 fractions exactly.
        /// </summary>
        private System.Nullable<decimal> _b_Garage;

        private System.Nullable<decimal> _b_GasStorage;

        private System.Nullable<decimal> _b_Fencing;

        private string _bE_Degree;

        private string _bE_FirstName;

        private string _bE_LastName;

        /// <summary>
        /// Holds no value until assigned, unlike a plain DateTime, which would default to
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _bE_DateOfBirth;

        private string _bE_PersonalID;

        private string _bE_Nationality;

        private string _bE_Street;

        private string _bE_HouseNumber;

        private string _bE_City;

        private string _bE_PostCode;

        private string _bE_Email;

        private string _bE_PhoneNumber;

        private System.Nullable<System.DateTime> _archivedDate;

        private string _appVersion;
    }
}
