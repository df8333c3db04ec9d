namespace MisaDex.Infrastructure.Services
{
    using System;
    using MisaDex.Infrastructure.Constants;

    /// <summary>
    /// Definuje rozhrani sluzby vystavujici metody operujici ixistujicim zpusobem
    /// - pro pojistnou smlouvu
    /// </summary>
    public interface IContractService
    {
        /// <summary>
        /// Queries current ID from DB, increases it, stores it in DB and returns it.
        /// </summary>
        /// <param name="company">Company specifier.</param>
        string GetContractID(Company company);

        /// <summary>
        /// Saves a given generated Pdf contract
        /// </summary>
        /// <param name="generatedPdfBytes">Pdf contract</param>
        /// <param name="contractId">Contract id.</param>
        /// <param name="contractDate">Date of contract</param>
        /// <param name="company">Company specifier.</param>
        string SaveContract(byte[] generatedPdfBytes, string contractId, DateTime contractDate, Company company);

        /// <summary>
        /// Saves a given generated Pdf contract
        /// </summary>
        /// <param name="generatedElmeliaPdfBytes">Elmelia Pdf contract</param>
        /// <param name="generatedCPPPdfBytes">CPP Pdf contract</param>
        /// <param name="generatedDALNEVIOPdfBytes">DALNEVIO Pdf contract</param>
        /// <param name="contractDate">Date of contract</param>
        void SaveContractCalculation(byte[] generatedElmeliaPdfBytes, byte[] generatedCPPPdfBytes, byte[] generatedDALNEVIOPdfBytes, DateTime contractDate);

        /// <summary>
        /// Moves an uploaded contract file to archived folder.
        /// </summary>
        /// <param name="contractFileName">File name of the contract</param>
        void ArchiveContract(string contractFileName);

        /// <summary>
        /// Deletes a file and record of the saved contractual calculation by a given RecordID.
        /// </summary>
        /// <param name="recordId">Record's ID.</param>
        void DeleteContractCalculation(int recordId);
    }
}
