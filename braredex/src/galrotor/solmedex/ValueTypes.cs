/*
 * Tags the type of a value, numbered 1 to 30 without gaps; zero, the default, matches no member.
 * Overlapping kinds still get distinct codes, such as DATE, DATETIME, MONTHYEAR, YEAR and MONTH,
 * or COUNTRYID, COUNTRYCODE and COUNTRYSTATE.
 */
namespace galrotor.solmedex
{
    public enum ValueTypes
        {
            BOOL = 1,
            INT = 2,
            STRING = 3,
            IP = 4,
            ENUM = 5,
            PASSWORD = 6,
            FILE = 7,
            DATETIME = 8,
            COMPANYID = 9,
            USERID = 10,
            PERSONID = 11,
            EXCHANGEID = 12,
            ENVIRONMENTID = 13,
            ACCOUNTID = 14,
            DATE = 15,
            MONTHYEAR = 16,
            COUNTERPARTY = 17,
            DOUBLE = 18,
            LABEL = 19,
            COUNTRYID = 20,
            STATEID = 21,
            BROKERCODEID = 22,
            YEAR = 23,
            MONTH = 24,
            COUNTRYCODE = 25,
            EPG = 26,
            MIC = 27,
            COUNTRYSTATE = 28,
            MARKETDATATYPE = 29,
            CONTACTEMAIL = 30
        }
    
}
