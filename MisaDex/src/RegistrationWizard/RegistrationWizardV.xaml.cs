/*
 * Names under which the wizard's step views are registered in the container and navigated to
 * within the wizard region.
 */
namespace MisaDex.RegistrationWizard
{
    static class RegistrationWizardViewNames
    {
        public static readonly string WelcomeView = "WelcomeView";
        public static readonly string ExistingUserView = "ExistingUserView";
        public static readonly string NewUserView = "NewUserView";
        public static readonly string SuccessView = "SuccessView";
        public static readonly string FailView = "FailView";
    }
}
