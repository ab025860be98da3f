/*
 * Plain data classes describing the result of a text check, with no logic of their own. A response
 * carries a message and a data object. The data holds a list of matches, a count and a
 * DorlavexLanguage. Each match carries its span, messages, suggested replacements, a rule with its
 * category, and a type. A dictionary-item class and a user-data class (wrapping a DorlavexUser
 * with plan and usage counters) sit alongside.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;


namespace TorneLio
{
    public class DorlavexCheckResponse
    {
        public string message { get; set; }
        public DorlavexCheckData data { get; set; }
    }
    public class DorlavexCheckCategory
    {
        public string id { get; set; }
        public string name { get; set; }
    }
    
    public class DorlavexCheckContext
    {
        public int length { get; set; }
        public int offset { get; set; }
        public string text { get; set; }
    }
    public class DorlavexCheckData
    {
        /// <summary>
        /// Reference-typed members such as this list stay null until set, so readers must handle a
        /// missing list as well as an empty one.
        /// </summary>
        public List<DorlavexCheckMatch> matches { get; set; }
        public int premium_errors { get; set; }
        public DorlavexLanguage language { get; set; }
    }
    public class DorlavexCheckMatch
    {
        public string color { get; set; }
        public DorlavexCheckContext context { get; set; }
        public string errorType { get; set; }
        public int errorTypeId { get; set; }
        public string errorSubType { get; set; }
        public string errorSubTypeId { get; set; }
        public int length { get; set; }
        public string level { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Pairs with length to mark a span in the checked text; the nested context object holds
        /// its own separate offset and length.
        /// </summary>
        public int offset { get; set; }
        /// <summary>
        /// Like matches, this list and the nested rule and type objects may be null when nothing
        /// assigned them.
        /// </summary>
        public List<DorlavexCheckReplacement> replacements { get; set; }
        public DorlavexCheckRule rule { get; set; }
        public string sentence { get; set; }
        public DorlavexCheckType type { get; set; }
        public string shortMessage { get; set; }


    }
  
    public class DorlavexCheckReplacement
    {
        public string message { get; set; }
        public string value { get; set; }
        public string errorType { get; set; }

        public string label { get; set; }
    }
    public class DorlavexCheckRule
    {
        public DorlavexCheckCategory category { get; set; }
        public string description { get; set; }
        public string id { get; set; }
        public string issueType { get; set; }
    }
    public class DorlavexCheckType
    {
        public string typeName { get; set; }
    }

    public class DorlavexDictionaryItem
    {
        public int id { get; set; }
        public string term { get; set; }
        public string description { get; set; }
    }

    public class DorlavexUserData
    {

        public DorlavexUser User { get; set; }
        /// <summary>
        /// Marked nullable, unlike the other strings in these classes, so a user with no plan can
        /// carry null here.
        /// </summary>
        public string? planName { get; set; }
        public string? planDescription { get; set; }
        /// <summary>
        /// used, total and days_remaining are independent ints; nothing here keeps used within
        /// total or days_remaining above zero.
        /// </summary>
        public int used { get; set; }
        public int total { get; set; }
        public int days_remaining { get; set; }

    }

}
