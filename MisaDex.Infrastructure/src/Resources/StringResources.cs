/*
 * Holds the validator messages as string constants: insurer-specific property checks, the e-mail,
 * phone and post code formats, and one block of personal field messages repeated for the
 * beneficiary, the insured person and the policy holder. The namespace is MisaDex.Resources.Text,
 * not the folder's, so users import that one. Because these are const, each text is copied into
 * every assembly that reads it, and a changed text shows only after those assemblies are rebuilt.
 */
namespace MisaDex.Resources.Text
{
    /// <summary>
    /// Messages of the contract form's validators.
    /// </summary>
    public static class StringResources
    {
        public const string CONTRACTUAL_DATA_PROBLEM_CPP_COMMERCIAL_AREA = "Komerční část smí tvořit nejvýše 50 % plochy.";
        public const string CONTRACTUAL_DATA_PROBLEM_CPP_TOTAL_SQUARE = "Zadejte celkovou plochu nemovitosti.";
        public const string CONTRACTUAL_DATA_PROBLEM_ELMELIA_HOUSE_UNIT_NUMBER = "Zadejte počet bytových jednotek.";
        /// <summary>
        /// With utEmailAddressRule this text can appear only for a non-empty address, since that
        /// rule passes null and empty text.
        /// </summary>
        public const string CONTRACTUAL_DATA_PROBLEM_EMAIL_ADDRESS = "E-mailová adresa není platná.";
        public const string ERROR_REQUIRED_BENEFIT = "Plnění musí být větší než nula.";
        public const string ERROR_REQUIRED_CONTRACT_PLACE = "Zadejte místo uzavření smlouvy.";
        public const string ERROR_REQUIRED_NUMBER_OF_CLIENT = "Zadejte číslo klienta banky.";
        /// <summary>
        /// The empty case has its own message because utCzechPhoneNumberRule lets null pass, so a
        /// missing number can be reported only by a required rule.
        /// </summary>
        public const string ERROR_REQUIRED_PHONE_NUMBER = "Telefonní číslo není platné české číslo.";
        public const string ERROR_REQUIRED_PHONE_NUMBER_EMPTY = "Zadejte telefonní číslo.";
        public const string ERROR_REQUIRED_POST_CODE_FORMAT = "PSČ musí mít pět číslic.";
        /// <summary>
        /// Each person has a required message and a validity message for the birth number.
        /// utObjectValidator stops at a property's first failing rule in the order the rules were
        /// added. PersonalIdRule also fails on a missing number, so an empty number shows only the
        /// message of whichever rule was added first.
        /// </summary>
        public const string ERROR_BENEFICIARY_PERSONAL_ID_REQUIRED = "Zadejte rodné číslo oprávněné osoby.";
        public const string ERROR_BENEFICIARY_PRS_ID_VALIDATE = "Rodné číslo oprávněné osoby není platné.";
        public const string ERROR_REQUIRED_BENEFICIARY_FIRST_NAME = "Zadejte jméno oprávněné osoby.";
        public const string ERROR_REQUIRED_BENEFICIARY_LAST_NAME = "Zadejte příjmení oprávněné osoby.";
        public const string ERROR_REQUIRED_BENEFICIARY_NATIONALITY = "Zadejte státní příslušnost oprávněné osoby.";
        public const string ERROR_REQUIRED_BENEFICIARY_STREET = "Zadejte ulici oprávněné osoby.";
        public const string ERROR_REQUIRED_BENEFICIARY_HOUSE_NUMBER = "Zadejte číslo popisné oprávněné osoby.";
        public const string ERROR_REQUIRED_BENEFICIARY_CITY = "Zadejte obec oprávněné osoby.";
        public const string ERROR_REQUIRED_BENEFICIARY_POST_CODE = "Zadejte PSČ oprávněné osoby.";
        /// <summary>
        /// Same fields as the beneficiary block, in the same order, for the insured person.
        /// </summary>
        public const string ERROR_INSURED_PERSON_PERSONAL_ID_REQUIRED = "Zadejte rodné číslo pojištěného.";
        public const string ERROR_INSURED_PERSON_PRS_ID_VALIDATE = "Rodné číslo pojištěného není platné.";
        public const string ERROR_REQUIRED_INSURED_PERSON_FIRST_NAME = "Zadejte jméno pojištěného.";
        public const string ERROR_REQUIRED_INSURED_PERSON_LAST_NAME = "Zadejte příjmení pojištěného.";
        public const string ERROR_REQUIRED_INSURED_PERSON_NATIONALITY = "Zadejte státní příslušnost pojištěného.";
        public const string ERROR_REQUIRED_INSURED_PERSON_STREET = "Zadejte ulici pojištěného.";
        public const string ERROR_REQUIRED_INSURED_PERSON_HOUSE_NUMBER = "Zadejte číslo popisné pojištěného.";
        public const string ERROR_REQUIRED_INSURED_PERSON_CITY = "Zadejte obec pojištěného.";
        public const string ERROR_REQUIRED_INSURED_PERSON_POST_CODE = "Zadejte PSČ pojištěného.";
        /// <summary>
        /// And the same block again for the policy holder.
        /// </summary>
        public const string ERROR_POLICY_HOLDER_PERSONAL_ID_REQUIRED = "Zadejte rodné číslo pojistníka.";
        public const string ERROR_POLICY_HOLDER_PRS_ID_VALIDATE = "Rodné číslo pojistníka není platné.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_FIRST_NAME = "Zadejte jméno pojistníka.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_LAST_NAME = "Zadejte příjmení pojistníka.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_NATIONALITY = "Zadejte státní příslušnost pojistníka.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_STREET = "Zadejte ulici pojistníka.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_HOUSE_NUMBER = "Zadejte číslo popisné pojistníka.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_CITY = "Zadejte obec pojistníka.";
        public const string ERROR_REQUIRED_POLICY_HOLDER_POST_CODE = "Zadejte PSČ pojistníka.";
    }
}
