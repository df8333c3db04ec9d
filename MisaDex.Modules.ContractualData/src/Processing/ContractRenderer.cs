/*
 * Builds one Telerik ReportBook for a company and renders it to PDF. The constructor stores the
 * company and the calculation flag, then calls ProcessMerge at once, so the book is built only
 * once per instance. ProcessMerge picks a merge definition file by company name and mode, and
 * loads one .trdx template for each template node it lists. For a contract with immobilisation it
 * then adds the chosen bank's form from the Immobilisation subfolder. RenderPDF renders whatever
 * ReportDocument holds.
 */
using System;
using System.IO;
using CommonServiceLocator;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using Telerik.Reporting;
using Telerik.Reporting.XmlSerialization;
using System.Xml;

namespace MisaDex.Modules.ContractualData.Processing
{

    class ContractRenderer
    {
        MisaDex.Infrastructure.Constants.Company _company;
        /// <summary>
        /// Determines whether the calculation or the contract will be printed.
        /// </summary>
        bool _bIsCalculation;

        /// <summary>
        /// The field assignments must come before ProcessMerge, because ProcessMerge reads
        /// _bIsCalculation. A missing merge file throws out of this constructor, so no instance
        /// exists without a built book.
        /// </summary>
        public ContractRenderer(MisaDex.Infrastructure.Constants.Company company, bool bIsCalculation)
        {
            _company = company;
            _bIsCalculation = bIsCalculation;
            ReportDocument = ProcessMerge(company);
        }

        /// <summary>
        /// The path is built by plain concatenation, not Path.Combine, so ReportTemplatesDir must
        /// end with a directory separator. A name "x" loads "x.trdx" from that folder.
        /// </summary>
        IReportDocument Deserialize(String fileName)
        {
            LoggingBase.Log(LoggingTag.INFO, String.Format("Deserialize '{0}.trdx'.", fileName));
            var serializer = new ReportXmlSerializer();
            return serializer.Deserialize(ApplicationConstants.ReportTemplatesDir + fileName + ".trdx") as IReportDocument;
        }

        /// <summary>
        /// Same as Deserialize, but it looks in the Immobilisation subfolder, so a bank code "KB"
        /// loads Immobilisation\KB.trdx.
        /// </summary>
        IReportDocument DeserializeImmobilisation(String fileName)
        {
            LoggingBase.Log(LoggingTag.INFO, String.Format("Deserialize '{0}.trdx'.", fileName));
            var serializer = new ReportXmlSerializer();
            return serializer.Deserialize(ApplicationConstants.ReportTemplatesDir + @"Immobilisation\" + fileName + ".trdx") as IReportDocument;
        }

        IReportDocument ProcessMerge(MisaDex.Infrastructure.Constants.Company company)
        {
            // Example: a company whose name prints as "Abc" gives "abc_calculation.merge" for a
            // calculation, and "abc.merge" for a contract.
            var mergeFile = _bIsCalculation
                ? Path.Combine(ApplicationConstants.ReportTemplatesDir, company.ToString().ToLower() + "_calculation.merge")
                : Path.Combine(ApplicationConstants.ReportTemplatesDir, company.ToString().ToLower() + ".merge");
            if (!File.Exists(mergeFile))
            {
                throw new Exception(String.Format("Merge definition file '{0}' does not exist.", mergeFile));
            }

            var xml = new XmlDocument();
            // With no resolver, Load does not fetch any external DTD or entity that the merge file
            // refers to.
            xml.XmlResolver = null;
            xml.Load(mergeFile);

            var book = new ReportBook();
            // Templates are added in the order they appear in the file, and each node's inner text
            // is a template name without its extension. A file with no template nodes gives an
            // empty book, apart from any pledge form.
            foreach (XmlNode node in xml.SelectNodes("/merge/template"))
            {
                book.Reports.Add(Deserialize(node.InnerText) as Report);
            }
            // The bank's pledge form is appended after all merge templates, only for a contract,
            // never for a calculation. A bank not listed below, None included, adds nothing.
            if (ServiceLocator.Current.GetInstance<IContractState>().Immobilisation && !_bIsCalculation)
            {
                // The contract state is read here, during construction, so later changes to
                // Immobilisation or ImmobilisationBank do not change a book that is already built.
                switch (ServiceLocator.Current.GetInstance<IContractState>().ImmobilisationBank)
                {
                    case ImmobilisationBank.HYPO_BANK_AG:
                        book.Reports.Add(DeserializeImmobilisation("HB") as Report);
                        break;
                    case ImmobilisationBank.KOMERCNI_BANKA_A_S:
                        book.Reports.Add(DeserializeImmobilisation("KB") as Report);
                        break;
                    case ImmobilisationBank.LB_BANK_BADEN_WURTTEMBERG:
                        book.Reports.Add(DeserializeImmobilisation("LBBW") as Report);
                        break;
                    case ImmobilisationBank.RAIFFEISENBANK_AG:
                        book.Reports.Add(DeserializeImmobilisation("RFB") as Report);
                        break;
                    case ImmobilisationBank.UNICREDIT_BANK:
                        book.Reports.Add(DeserializeImmobilisation("UniCredit") as Report);
                        break;
                }
            }

            return book;
            
        }

        /// <summary>
        /// Each call renders the book again and passes null device info. The result is the raw PDF
        /// bytes.
        /// </summary>
        public byte[] RenderPDF()
        {
            var processor = new Telerik.Reporting.Processing.ReportProcessor();
            var instanceReportSource = new InstanceReportSource { ReportDocument = ReportDocument };
            var result = processor.RenderReport("PDF", instanceReportSource, null);
        
            return result.DocumentBytes;
        }

        /// <summary>
        /// Set only by the constructor. The private setter keeps callers from replacing the book
        /// that RenderPDF renders.
        /// </summary>
        public IReportDocument ReportDocument { get; private set; }
    }
}
