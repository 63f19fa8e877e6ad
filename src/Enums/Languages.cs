using System;
using System.ComponentModel;

namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Supported recognition languages
    /// </summary>
    public enum Languages
    {
        //-------------------------------------------------------------
        #region A-
        /// <summary>
        /// Afrikaans language data
        /// </summary>
        [Description("afr")]
        [DescriptionEx("Afrikaans language data")]
        Afrikaans,
        /// <summary>
        /// Amharic language data (A language of Ethiopia) *
        /// </summary>
        [Description("amh")]
        [DescriptionEx("Amharic language data (A language of Ethiopia) *")]
        Amharic,
        /// <summary>
        /// Arabic language data
        /// </summary>
        [Description("ara")]
        [DescriptionEx("Arabic language data")]
        Arabic,
        /// <summary>
        /// Assamese language data (A language of India) *
        /// </summary>
        [Description("asm")]
        [DescriptionEx("Assamese language data (A language of India) *")]
        Assamese,
        /// <summary>
        /// Azerbaijani language data
        /// </summary>
        [Description("aze")]
        [DescriptionEx("Azerbaijani language data")]
        Azerbaijani,
        /// <summary>
        /// Azerbaijani cyrillic language data
        /// </summary>
        [Description("aze_cyrl")]
        [DescriptionEx("Azerbaijani cyrillic language data")]
        AzerbaijaniCyr,
        #endregion
        //-------------------------------------------------------------
        #region B-
        /// <summary>
        /// Belarusian language data
        /// </summary>
        [Description("bel")]
        [DescriptionEx("Belarusian language data")]
        Belarusian,
        /// <summary>
        /// Bengali language data
        /// </summary>
        [Description("ben")]
        [DescriptionEx("Bengali language data")]
        Bengali,
        /// <summary>
        /// Tibetan (Central) language data (A language of China) *
        /// </summary>
        [Description("bod")]
        [DescriptionEx("Tibetan (Central) language data (A language of China) *")]
        Tibetan,
        /// <summary>
        /// Bosnian language data (A language of Bosnia and Herzegovina) *
        /// </summary>
        [Description("bos")]
        [DescriptionEx("Bosnian language data (A language of Bosnia and Herzegovina) *")]
        Bosnian,
        /// <summary>
        /// Bulgarian language data
        /// </summary>
        [Description("bul")]
        [DescriptionEx("Bulgarian language data")]
        Bulgarian,
        #endregion
        //-------------------------------------------------------------
        #region C-
        /// <summary>
        /// Catalan language data
        /// </summary>
        [Description("cat")]
        [DescriptionEx("Catalan language data")]
        Catalan,
        /// <summary>
        /// Cebuano language data (A language of Philippines) *
        /// </summary>
        [Description("ceb")]
        [DescriptionEx("Cebuano language data (A language of Philippines) *")]
        Cebuano,
        /// <summary>
        /// Czech language data
        /// </summary>
        [Description("ces")]
        [DescriptionEx("Czech language data")]
        Czech,
        /// <summary>
        /// Chinese (Simplified) language data
        /// </summary>
        [Description("chi_sim")]
        [DescriptionEx("Chinese (Simplified) language data")]
        ChineseSimplified,
        /// <summary>
        /// Chinese (Traditional) language data
        /// </summary>
        [Description("chi_tra")]
        [DescriptionEx("Chinese (Traditional) language data")]
        ChineseTraditional,
        /// <summary>
        /// Cherokee language data
        /// </summary>
        [Description("chr")]
        [DescriptionEx("Cherokee language data")]
        Cherokee,
        #endregion
        //-------------------------------------------------------------
        #region D-
        /// <summary>
        /// Welsh language data (A language of United Kingdom) *
        /// </summary>
        [Description("cym")]
        [DescriptionEx("Welsh language data (A language of United Kingdom) *")]
        Welsh,
        /// <summary>
        /// Danish language data
        /// </summary>
        [Description("dan")]
        [DescriptionEx("Danish language data")]
        Danish,
        /// <summary>
        /// Danish (Fraktur) language data
        /// </summary>
        [Description("dan_frak")]
        [DescriptionEx("Danish (Fraktur) language data")]
        DanishFraktur,
        /// <summary>
        /// German language data
        /// </summary>
        [Description("deu")]
        [DescriptionEx("German language data")]
        German,
        /// <summary>
        /// German (Fraktur) language data
        /// </summary>
        [Description("deu_frak")]
        [DescriptionEx("German (Fraktur) language data")]
        GermanFraktur,
        /// <summary>
        /// Dzongkha language data (A language of Bhutan) *
        /// </summary>
        [Description("dzo")]
        [DescriptionEx("Dzongkha language data (A language of Bhutan) *")]
        Dzongkha,
        #endregion
        //-------------------------------------------------------------
        #region E-
        /// <summary>
        /// Greek language data
        /// </summary>
        [Description("ell")]
        [DescriptionEx("Greek language data")]
        Greek,
        /// <summary>
        /// English language data
        /// </summary>
        [Description("eng")]
        [DescriptionEx("English language data")]
        English,
        /// <summary>
        /// Middle English (1100-1500) language data
        /// </summary>
        [Description("enm")]
        [DescriptionEx("Middle English (1100-1500) language data")]
        MiddleEnglish,
        /// <summary>
        /// Esperanto language data
        /// </summary>
        [Description("epo")]
        [DescriptionEx("Esperanto language data")]
        Esperanto,
        /// <summary>
        /// Math / equation detection module
        /// </summary>
        [Description("equ")]
        [DescriptionEx("Math / equation detection module")]
        MathEquation,
        /// <summary>
        /// Estonian language data
        /// </summary>
        [Description("est")]
        [DescriptionEx("Estonian language data")]
        Estonian,
        /// <summary>
        /// Basque language data
        /// </summary>
        [Description("eus")]
        [DescriptionEx("Basque language data")]
        Basque,
        #endregion
        //-------------------------------------------------------------
        #region F-
        /// <summary>
        /// Persian language data (A macrolanguage of Iran) *
        /// </summary>
        [Description("fas")]
        [DescriptionEx("Persian language data (A macrolanguage of Iran) *")]
        Persian,
        /// <summary>
        /// Finnish language data
        /// </summary>
        [Description("fin")]
        [DescriptionEx("Finnish language data")]
        Finnish,
        /// <summary>
        /// French language data
        /// </summary>
        [Description("fra")]
        [DescriptionEx("French language data")]
        French,
        /// <summary>
        /// Frankish language data
        /// </summary>
        [Description("frk")]
        [DescriptionEx("Frankish language data")]
        Frankish,
        /// <summary>
        /// Middle French (ca. 1400-1600) language data
        /// </summary>
        [Description("frm")]
        [DescriptionEx("Middle French (ca. 1400-1600) language data")]
        MiddleFrench,
        #endregion
        //-------------------------------------------------------------
        #region G-
        /// <summary>
        /// Irish language data (A language of Ireland) *
        /// </summary>
        [Description("gle")]
        [DescriptionEx("Irish language data (A language of Ireland) *")]
        Irish,
        /// <summary>
        /// Galician language data
        /// </summary>
        [Description("glg")]
        [DescriptionEx("Galician language data")]
        Galician,
        /// <summary>
        /// Ancient Greek language data
        /// </summary>
        [Description("grc")]
        [DescriptionEx("Ancient Greek language data")]
        AncientGreek,
        /// <summary>
        /// Gujarati language data (A language of India) *
        /// </summary>
        [Description("guj")]
        [DescriptionEx("Gujarati language data (A language of India) *")]
        Gujarati,
        #endregion
        //-------------------------------------------------------------
        #region H-
        /// <summary>
        /// Haitian language data (A language of Haiti) *
        /// </summary>
        [Description("hat")]
        [DescriptionEx("Haitian language data (A language of Haiti) *")]
        HaitianPrint,
        /// <summary>
        /// Hebrew language data
        /// </summary>
        [Description("heb")]
        [DescriptionEx("Hebrew language data")]
        Hebrew,
        /// <summary>
        /// Hindi language data
        /// </summary>
        [Description("hin")]
        [DescriptionEx("Hindi language data")]
        Hindi,
        /// <summary>
        /// Croatian language data
        /// </summary>
        [Description("hrv")]
        [DescriptionEx("Croatian language data")]
        Croatian,
        /// <summary>
        /// Hungarian language data
        /// </summary>
        [Description("hun")]
        [DescriptionEx("Hungarian language data")]
        Hungarian,
        #endregion
        //-------------------------------------------------------------
        #region I-
        /// <summary>
        /// Inuktitut language data (A macrolanguage of Canada) *
        /// </summary>
        [Description("iku")]
        [DescriptionEx("Inuktitut language data (A macrolanguage of Canada) *")]
        Inuktitut,
        /// <summary>
        /// Indonesian language data
        /// </summary>
        [Description("ind")]
        [DescriptionEx("Indonesian language data")]
        Indonesian,
        /// <summary>
        /// Icelandic language data
        /// </summary>
        [Description("isl")]
        [DescriptionEx("Icelandic language data")]
        Icelandic,
        /// <summary>
        /// Italian language data
        /// </summary>
        [Description("ita")]
        [DescriptionEx("Italian language data")]
        Italian,
        /// <summary>
        /// Italian (Old) language data
        /// </summary>
        [Description("ita_old")]
        [DescriptionEx(" Italian (Old) language data")]
        ItalianOld,
        #endregion
        //-------------------------------------------------------------
        #region J-
        /// <summary>
        /// Javanese language data (A language of Indonesia) *
        /// </summary>
        [Description("jav")]
        [DescriptionEx("Javanese language data (A language of Indonesia) *")]
        Javanese,
        /// <summary>
        /// Japanese language data
        /// </summary>
        [Description("jpn")]
        [DescriptionEx("Japanese language data")]
        Japanese,
        #endregion
        //-------------------------------------------------------------
        #region K-
        /// <summary>
        /// Kannada language data
        /// </summary>
        [Description("kan")]
        [DescriptionEx("Kannada language data")]
        Kannada,
        /// <summary>
        /// Georgian language data (A language of Georgia) *
        /// </summary>
        [Description("kat")]
        [DescriptionEx("Georgian language data (A language of Georgia) *")]
        Georgian,
        /// <summary>
        /// Georgian (Old) language data (A language of Georgia) *
        /// </summary>
        [Description("kat_old")]
        [DescriptionEx("Georgian (Old) language data (A language of Georgia) *")]
        GeorgianOld,
        /// <summary>
        ///Kazakh language data (A language of Kazakhstan) *
        /// </summary>
        [Description("kaz")]
        [DescriptionEx("Kazakh language data (A language of Kazakhstan) *")]
        Kazakh,
        /// <summary>
        /// Khmer (Central) language data (A language of Cambodia) *
        /// </summary>
        [Description("khm")]
        [DescriptionEx("Khmer (Central) language data (A language of Cambodia) *")]
        Khmer,
        /// <summary>
        /// Kyrgyz language data (A language of Kyrgyzstan) *
        /// </summary>
        [Description("kir")]
        [DescriptionEx("Kyrgyz language data (A language of Kyrgyzstan) *")]
        Kyrgyz,
        /// <summary>
        /// Korean language data
        /// </summary>
        [Description("kor")]
        [DescriptionEx("Korean language data")]
        Korean,
        /// <summary>
        /// Kurdish language data (A macrolanguage of Iraq) *
        /// </summary>
        [Description("kur")]
        [DescriptionEx("Kurdish language data (A macrolanguage of Iraq) *")]
        Kurdish,
        #endregion
        //-------------------------------------------------------------
        #region L-
        /// <summary>
        /// Laotian language data (A language of Laos) *
        /// </summary>
        [Description("lao")]
        [DescriptionEx("Laotian language data (A language of Laos) *")]
        Laotian,
        /// <summary>
        /// Latin language data (A language of Vatican State) *
        /// </summary>
        [Description("lat")]
        [DescriptionEx("Latin language data (A language of Vatican State) *")]
        Latin,
        /// <summary>
        /// Latvian language data
        /// </summary>
        [Description("lav")]
        [DescriptionEx("Latvian language data")]
        Latvian,
        /// <summary>
        /// Lithuanian language data
        /// </summary>
        [Description("lit")]
        [DescriptionEx("Lithuanian language data")]
        Lithuanian,
        #endregion
        //-------------------------------------------------------------
        #region M-
        /// <summary>
        /// Malayalam language data
        /// </summary>
        [Description("mal")]
        [DescriptionEx("Malayalam language data")]
        Malayalam,
        /// <summary>
        /// Maharashtra language data (A language of India) *
        /// </summary>
        [Description("mar")]
        [DescriptionEx("Maharashtra language data (A language of India) *")]
        Maharashtra,
        /// <summary>
        /// Macedonian language data
        /// </summary>
        [Description("mkd")]
        [DescriptionEx("Macedonian language data")]
        Macedonian,
        /// <summary>
        /// Maltese language data
        /// </summary>
        [Description("mlt")]
        [DescriptionEx("Maltese language data")]
        Maltese,
        /// <summary>
        /// Malay language data
        /// </summary>
        [Description("msa")]
        [DescriptionEx("Malay language data")]
        Malay,
        /// <summary>
        /// Burmese language data (A language of Myanmar) *
        /// </summary>
        [Description("mya")]
        [DescriptionEx("Burmese language data (A language of Myanmar) *")]
        Burmese,
        #endregion
        //-------------------------------------------------------------
        #region N-
        /// <summary>
        /// Nepali language data (A macrolanguage of Nepal) *
        /// </summary>
        [Description("nep")]
        [DescriptionEx("Nepali language data (A macrolanguage of Nepal) *")]
        Nepali,
        /// <summary>
        /// Dutch language data
        /// </summary>
        [Description("nld")]
        [DescriptionEx("Dutch language data")]
        Dutch,
        /// <summary>
        /// Norwegian language data
        /// </summary>
        [Description("nor")]
        [DescriptionEx("Norwegian language data")]
        Norwegian,
        #endregion
        //-------------------------------------------------------------
        #region O-
        /// <summary>
        /// Oriya language data (A macrolanguage of India) *
        /// </summary>
        [Description("ori")]
        [DescriptionEx("Oriya language data (A macrolanguage of India) *")]
        Oriya,
        /// <summary>
        /// Orientation and Script Detection Data
        /// </summary>
        [Description("osd")]
        [DescriptionEx("Orientation and Script Detection Data")]
        OrientationScriptDetection,
        #endregion
        //-------------------------------------------------------------
        #region P-
        /// <summary>
        /// Panjabi (Eastern) language data (A language of India) *
        /// </summary>
        [Description("pan")]
        [DescriptionEx("Panjabi (Eastern) language data (A language of India) *")]
        Panjabi,
        /// <summary>
        /// Polish language data
        /// </summary>
        [Description("pol")]
        [DescriptionEx("Polish language data")]
        Polish,
        /// <summary>
        /// Portuguese language data
        /// </summary>
        [Description("por")]
        [DescriptionEx("Portuguese language data")]
        Portuguese,
        /// <summary>
        /// Pushto language data (A macrolanguage of Pakistan) *
        /// </summary>
        [Description("pus")]
        [DescriptionEx("Pushto language data (A macrolanguage of Pakistan) *")]
        Pushto,
        #endregion
        //-------------------------------------------------------------
        #region R-
        /// <summary>
        /// Romanian language data
        /// </summary>
        [Description("ron")]
        [DescriptionEx("Romanian language data")]
        Romanian,
        /// <summary>
        /// Russian Language Data
        /// </summary>
        [Description("rus")]
        [DescriptionEx("Russian Language Data")]
        Russian,
        #endregion
        //-------------------------------------------------------------
        #region S-
        /// <summary>
        /// Sanskrit language data (A language of India) *
        /// </summary>
        [Description("san")]
        [DescriptionEx("Sanskrit language data (A language of India) *")]
        Sanskrit,
        /// <summary>
        /// Singhalese language data (A language of Sri Lanka) *
        /// </summary>
        [Description("sin")]
        [DescriptionEx("Singhalese language data (A language of Sri Lanka) *")]
        Singhalese,
        /// <summary>
        /// Slovakian language data
        /// </summary>
        [Description("slk")]
        [DescriptionEx("Slovakian language data")]
        Slovakian,
        /// <summary>
        /// Slovakian (Fraktur) language data 
        /// </summary>
        [Description("slk_frak")]
        [DescriptionEx("Slovakian (Fraktur) language data")]
        SlovakianFraktur,
        /// <summary>
        /// Slovenian language data
        /// </summary>
        [Description("slv")]
        [DescriptionEx("Slovenian language data")]
        Slovenian,
        /// <summary>
        /// Spanish language data
        /// </summary>
        [Description("spa")]
        [DescriptionEx("Spanish language data")]
        Spanish,
        /// <summary>
        /// Spanish (Old) language data 
        /// </summary>
        [Description("spa_old")]
        [DescriptionEx("Spanish (Old) language data")]
        SpanishOld,
        /// <summary>
        /// Albanian language data
        /// </summary>
        [Description("sqi")]
        [DescriptionEx("Albanian language data")]
        Albanian,
        /// <summary>
        /// Serbian language data
        /// </summary>
        [Description("srp")]
        [DescriptionEx("Serbian language data")]
        Serbian,
        /// <summary>
        /// Serbian (Latin) language data 
        /// </summary>
        [Description("srp_latn")]
        [DescriptionEx("Serbian (Latin) language data")]
        SerbianLatin,
        /// <summary>
        /// Swahili language data
        /// </summary>
        [Description("swa")]
        [DescriptionEx("Swahili language data")]
        Swahili,
        /// <summary>
        /// Swedish language data 
        /// </summary>
        [Description("swe")]
        [DescriptionEx("Swedish language data")]
        Swedish,
        /// <summary>
        /// Syriac script language data (A macrolanguage of Iraq) *
        /// </summary>
        [Description("syr")]
        [DescriptionEx("Syriac script language data (A macrolanguage of Iraq) *")]
        Syriac,
        #endregion
        //-------------------------------------------------------------
        #region T-
        /// <summary>
        /// Tamil language data
        /// </summary>
        [Description("tam")]
        [DescriptionEx("Tamil language data")]
        Tamil,
        /// <summary>
        /// Telugu language data
        /// </summary>
        [Description("tel")]
        [DescriptionEx("Telugu language data")]
        Telugu,
        /// <summary>
        /// Tajik (ISO 639-3) language data (A language of Tajikistan) *
        /// </summary>
        [Description("tgk")]
        [DescriptionEx("Tajik (ISO 639-3) language data (A language of Tajikistan) *")]
        Tajik,
        /// <summary>
        /// Tagalog language data
        /// </summary>
        [Description("tgl")]
        [DescriptionEx("Tagalog language data")]
        Tagalog,
        /// <summary>
        /// Thai language data
        /// </summary>
        [Description("tha")]
        [DescriptionEx("Thai language data")]
        Thai,
        /// <summary>
        /// Tigrinya language data (A language of Ethiopia) *
        /// </summary>
        [Description("tir")]
        [DescriptionEx("Tigrinya language data (A language of Ethiopia) *")]
        Tigrinya,
        /// <summary>
        /// Turkish language data
        /// </summary>
        [Description("tur")]
        [DescriptionEx("Turkish language data")]
        Turkish,
        #endregion
        //-------------------------------------------------------------
        #region U-
        /// <summary>
        /// Uyghur (Uighur) language data (A language of China) *
        /// </summary>
        [Description("uig")]
        [DescriptionEx("Uyghur (Uighur) language data (A language of China) *")]
        Uighur,
        /// <summary>
        /// Ukrainian language data
        /// </summary>
        [Description("ukr")]
        [DescriptionEx("Ukrainian language data")]
        Ukrainian,
        /// <summary>
        /// Urdu language data (A language of Pakistan) *
        /// </summary>
        [Description("urd")]
        [DescriptionEx("Urdu language data (A language of Pakistan) *")]
        Urdu,
        /// <summary>
        /// Uzbek language data (A macrolanguage of Uzbekistan) *
        /// </summary>
        [Description("uzb")]
        [DescriptionEx("Uzbek language data (A macrolanguage of Uzbekistan) *")]
        Uzbek,
        /// <summary>
        /// Uzbek (Cyrillic) language data (A macrolanguage of Uzbekistan) *
        /// </summary>
        [Description("uzb_cyrl")]
        [DescriptionEx("Uzbek (Cyrillic) language data (A macrolanguage of Uzbekistan) *")]
        UzbekCyr,
        #endregion
        //-------------------------------------------------------------
        #region V-
        /// <summary>
        /// Vietnamese Language Data
        /// </summary>
        [Description("vie")]
        [DescriptionEx("Vietnamese Language Data")]
        Vietnamese,
        #endregion
        //-------------------------------------------------------------
        #region Y-
        /// <summary>
        /// Yiddish language data (A macrolanguage of Israel) *
        /// </summary>
        [Description("yid")]
        [DescriptionEx("Yiddish language data (A macrolanguage of Israel) *")]
        Yiddish,
        #endregion
        /// <summary>
        /// The members above take implicit values from 0 in declaration order. Last therefore
        /// equals the number of languages, for example as a loop bound. Inserting or moving a
        /// language shifts every later value, including Last. Last has no Description attribute, so
        /// GetIsoName gives no ISO code for it.
        /// </summary>
        Last
    }
}
