/*
 * Single entry point for exceptions; optional messages default to null, abort to true,
 * suppressDialog to false.
 */
namespace MisaDex.Infrastructure.Services
{
    using System;

    public interface IErrorHandlingService
    {
        void Handle(Exception exception, string userMessage = null, string internalMessage = null, bool abort = true, bool suppressDialog = false);
    }
}
