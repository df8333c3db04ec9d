using System;
using System.IO;
using System.Windows.Input;
using Telerik.Windows.Documents.Fixed;
using Microsoft.Practices.Prism.Commands;
using CommonServiceLocator;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Prism;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData.PdfViewer
{
    /// <summary>
    /// View model for the contract PDF preview. On a load failure DocumentSource stays null and the
    /// error handling service reports the failure to the user.
    /// </summary>
    class PdfViewerVM : InteractionRequestNotificationObject
    {
        // Holds the file name the preview document
        private string _pdfFileName;

        /// <summary>
        /// pdfFileName is appended to ApplicationConstants.ContractRepositoryDir as is, so it must
        /// be a name relative to that directory.
        /// </summary>
        public PdfViewerVM( string pdfFileName )
        {
            // Log
            LoggingBase.Log( LoggingTag.Contract, "Displaying print preview...", ConsoleColor.Gray );

            _pdfFileName = pdfFileName;

            PrintDocumentCommand = new DelegateCommand( PrintDocumentExecuted );

            // Load print preview document file and display it
            try
            {
                // Attempt to open the preview document file
                var fs = File.OpenRead( ApplicationConstants.ContractRepositoryDir + pdfFileName );
                // The stream is passed to PdfDocumentSource and is not closed here.
                DocumentSource = new PdfDocumentSource( fs );
            }
            catch ( Exception ex )
            {
                // Handle error and notify user
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle( ex, "Během generování náhledu dokumentu smlouvy došlo k chybě." );
            }
        }

        /// <summary>
        /// Printing is done by the view, so this handler only satisfies the command binding.
        /// </summary>
        private void PrintDocumentExecuted()
        {
        }

        /// <summary>
        /// Stub, used for MVVM compatibility. The work is perfomed in the View.
        /// </summary>
        public ICommand PrintDocumentCommand { get; private set; }

        /// <summary>
        /// Bound to Viewer control, part of the MVVM pattern.
        /// </summary>
        public FixedDocumentStreamSource DocumentSource { get; set; }
    }
}
