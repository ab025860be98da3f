/*
 * Describes a translation language by English and Arabic display names, prompt and shortcut names,
 * and a right-menu visibility flag.
 */
namespace TorneLio
{
    public class TranslateLang
    {

        public string DisplayNameEn { get; set; }
        public string DisplayNameAr { get; set; }
        public string PromptName { get; set; }
        public string ShotcutName { get; set; }

        public bool ShowInRightMenu { get; set; }    

    }
}
