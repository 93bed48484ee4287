/*
 * Plain data classes, nested inside one outer class, are shaped for System.Xml.Serialization and
 * describe one record in two different layouts, plus a holder for a signature. ereceteBilgisi
 * carries flat header values, the doctor values as loose members, and three repeated child lists;
 * its drug entries each hold a further note list. imzaliEreceteBilgisi carries a different header
 * in which some codes are strings, a nested doctor object, a single note object, and repeated
 * malzeme and tani lists. ereceteImza pairs a raw byte array with a boolean flag. No class
 * contains logic: every property only reads or writes its backing field, so XmlSerializer and the
 * callers do all checking of values.
 */
namespace WindowsApplication1
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The outer class declares no members of its own and only groups the nested types, so outside
    /// code names them as ImzaliereceteBilgisi.ereceteBilgisi and so on. Each nested class relies
    /// on its implicit public parameterless constructor, which XmlSerializer needs to create
    /// instances while reading.
    /// </summary>
    public class ImzaliereceteBilgisi
    {

        /// <summary>
        /// AnonymousType = true only changes how generated schema describes this type. The element
        /// names written for its two properties still come from the property names. It has the same
        /// two string members as ereceteTaniDVO and imzaliEreceteBilgisiTaniListesi, so values can
        /// be copied across member by member. The three types are still not interchangeable inside
        /// an array typed as one of them.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class ereceteBilgisiEreceteTaniBilgisi
        {

            /// <summary>
            /// Both fields stay null until set. XmlSerializer writes no element for a null string,
            /// and the field stays null when its element is absent on read.
            /// </summary>
            private string taniAdiField;

            private string taniKoduField;

            public string taniAdi
            {
                get
                {
                    return this.taniAdiField;
                }
                set
                {
                    this.taniAdiField = value;
                }
            }

            public string taniKodu
            {
                get
                {
                    return this.taniKoduField;
                }
                set
                {
                    this.taniKoduField = value;
                }
            }
        }

        /// <summary>
        /// Flat header of the first layout: identity and code values as direct properties, the
        /// doctor values as three loose properties, and three arrays of child entries. The property
        /// types decide round-trip behaviour. int, long and double properties are always written,
        /// as 0 when never set. String and array properties are left out when null.
        /// </summary>
        public class ereceteBilgisi
        {

            private string protokolNoField;

            /// <summary>
            /// A plain int writes an unset value and a real 0 the same way. Text that is not a
            /// whole number makes deserialization fail with InvalidOperationException. In
            /// imzaliEreceteBilgisi the same-named member is a string, so moving a value between
            /// the two layouts needs a conversion.
            /// </summary>
            private int provizyonTipiField;

            private int receteAltTuruField;

            /// <summary>
            /// The date is kept as text and never parsed here, so its format is whatever the XML
            /// carries. Comparing or sorting records by date needs parsing outside these classes.
            /// </summary>
            private string receteTarihiField;

            /// <summary>
            /// This is the one nullable header value in the class. XmlSerializer writes null as an
            /// element marked xsi:nil rather than as 0, so a reader can tell a missing value from
            /// 0. The same-named member of imzaliEreceteBilgisi is a plain string instead.
            /// </summary>
            private Nullable<int> receteTuruField;

            private string takipNoField;

            /// <summary>
            /// A long stores the value as a number, so leading zeros in the source text are lost on
            /// read and are not written back. A value outside the long range fails to parse.
            /// </summary>
            private long tcKimlikNoField;

            private int tesisKoduField;

            private string seriNoField;

            private int doktorBransKoduField;

            private int doktorSertifikaKoduField;

            private string ereceteNoField;

            /// <summary>
            /// Array fields are null until assigned, and nothing here creates an empty array, so
            /// code that loops over them must check for null first.
            /// </summary>
            private ereceteIlacBilgisi[] ereceteIlacBilgisiField;

            private ereceteTaniDVO[] ereceteTaniBilgisiField;

            private ereceteAciklamaDVO[] ereceteAciklamaBilgisiField;

            /// <summary>
            /// The doctor's name, surname and id sit directly on this class. The other layout
            /// groups the matching values in imzaliEreceteBilgisiReceteYazanDoktorBilgisi, where
            /// the members are adi, soyadi and tcKimlikNo.
            /// </summary>
            private string doktorAdiField;

            private string doktorSoyadiField;

            private long doktorTcKimlikNoField;

            public string protokolNo
            {
                get
                {
                    return this.protokolNoField;
                }
                set
                {
                    this.protokolNoField = value;
                }
            }

            public int provizyonTipi
            {
                get
                {
                    return this.provizyonTipiField;
                }
                set
                {
                    this.provizyonTipiField = value;
                }
            }

            public int receteAltTuru
            {
                get
                {
                    return this.receteAltTuruField;
                }
                set
                {
                    this.receteAltTuruField = value;
                }
            }

            public string receteTarihi
            {
                get
                {
                    return this.receteTarihiField;
                }
                set
                {
                    this.receteTarihiField = value;
                }
            }

            public Nullable<int> receteTuru
            {
                get
                {
                    return this.receteTuruField;
                }
                set
                {
                    this.receteTuruField = value;
                }
            }

            public string takipNo
            {
                get
                {
                    return this.takipNoField;
                }
                set
                {
                    this.takipNoField = value;
                }
            }

            public long tcKimlikNo
            {
                get
                {
                    return this.tcKimlikNoField;
                }
                set
                {
                    this.tcKimlikNoField = value;
                }
            }

            public int tesisKodu
            {
                get
                {
                    return this.tesisKoduField;
                }
                set
                {
                    this.tesisKoduField = value;
                }
            }

            public string seriNo
            {
                get
                {
                    return this.seriNoField;
                }
                set
                {
                    this.seriNoField = value;
                }
            }

            public int doktorBransKodu
            {
                get
                {
                    return this.doktorBransKoduField;
                }
                set
                {
                    this.doktorBransKoduField = value;
                }
            }

            public int doktorSertifikaKodu
            {
                get
                {
                    return this.doktorSertifikaKoduField;
                }
                set
                {
                    this.doktorSertifikaKoduField = value;
                }
            }

            public string ereceteNo
            {
                get
                {
                    return this.ereceteNoField;
                }
                set
                {
                    this.ereceteNoField = value;
                }
            }

            /// <summary>
            /// XmlElementAttribute on an array writes each entry as its own ereceteIlacBilgisi
            /// element directly inside the parent, with no wrapping list element. Form Unqualified
            /// writes those elements without a namespace even when the parent is in one. For
            /// example, two entries become two sibling ereceteIlacBilgisi elements in array order.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ereceteIlacBilgisi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public ereceteIlacBilgisi[] ereceteIlacBilgisi
            {
                get
                {
                    return this.ereceteIlacBilgisiField;
                }
                set
                {
                    this.ereceteIlacBilgisiField = value;
                }
            }

            /// <summary>
            /// This list uses the same flat layout. The element name ereceteTaniBilgisi differs
            /// from the type name ereceteTaniDVO, so renaming the class leaves the XML unchanged,
            /// while editing this attribute string changes it.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ereceteTaniBilgisi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public ereceteTaniDVO[] ereceteTaniBilgisi
            {
                get
                {
                    return this.ereceteTaniBilgisiField;
                }
                set
                {
                    this.ereceteTaniBilgisiField = value;
                }
            }

            /// <summary>
            /// Entries here are ereceteAciklamaDVO, whose aciklamaTuru is an int. The single note
            /// object of the other layout uses a string aciklamaTuru.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ereceteAciklamaBilgisi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public ereceteAciklamaDVO[] ereceteAciklamaBilgisi
            {
                get
                {
                    return this.ereceteAciklamaBilgisiField;
                }
                set
                {
                    this.ereceteAciklamaBilgisiField = value;
                }
            }

            public string doktorAdi
            {
                get
                {
                    return this.doktorAdiField;
                }
                set
                {
                    this.doktorAdiField = value;
                }
            }

            public string doktorSoyadi
            {
                get
                {
                    return this.doktorSoyadiField;
                }
                set
                {
                    this.doktorSoyadiField = value;
                }
            }

            public long doktorTcKimlikNo
            {
                get
                {
                    return this.doktorTcKimlikNoField;
                }
                set
                {
                    this.doktorTcKimlikNoField = value;
                }
            }
        }

        /// <summary>
        /// One entry of the ereceteIlacBilgisi list. The two dose values differ in type: only the
        /// double kullanimDoz2 keeps a fractional part, while kullanimDoz1 is a whole number. The
        /// period and its unit are separate ints, and each entry owns its own note array.
        /// </summary>
        public class ereceteIlacBilgisi
        {

            private int adetField;

            /// <summary>
            /// barkod is a long, so a code with leading zeros loses them in a round trip, and any
            /// non-digit character makes reading the XML fail.
            /// </summary>
            private long barkodField;

            private string ilacAdiField;

            /// <summary>
            /// kullanimDoz1, kullanimPeriyotBirimi and kullanimPeriyot are plain ints, so each is
            /// written as 0 when unset, and 0 on read cannot mean absent.
            /// </summary>
            private int kullanimDoz1Field;

            private int kullanimPeriyotBirimiField;

            /// <summary>
            /// kullanimSekli is the only nullable number in this class, so it alone can be sent as
            /// xsi:nil instead of 0.
            /// </summary>
            private Nullable<int> kullanimSekliField;

            private ereceteIlacAciklamaDVO[] ereceteIlacAciklamaBilgisiField;

            /// <summary>
            /// XmlSerializer writes a double in invariant format with a dot as the decimal
            /// separator. For example, 0.5 is written as 0.5 whatever the machine's culture.
            /// </summary>
            private double kullanimDoz2Field;

            private int kullanimPeriyotField;

            /// <summary>
            /// The value is stored as given text and is never checked against any fixed set of
            /// values.
            /// </summary>
            private string geriOdemeKapsamindaField;

            public int adet
            {
                get
                {
                    return this.adetField;
                }
                set
                {
                    this.adetField = value;
                }
            }

            public long barkod
            {
                get
                {
                    return this.barkodField;
                }
                set
                {
                    this.barkodField = value;
                }
            }

            public string ilacAdi
            {
                get
                {
                    return this.ilacAdiField;
                }
                set
                {
                    this.ilacAdiField = value;
                }
            }

            public int kullanimDoz1
            {
                get
                {
                    return this.kullanimDoz1Field;
                }
                set
                {
                    this.kullanimDoz1Field = value;
                }
            }

            public int kullanimPeriyotBirimi
            {
                get
                {
                    return this.kullanimPeriyotBirimiField;
                }
                set
                {
                    this.kullanimPeriyotBirimiField = value;
                }
            }

            public Nullable<int> kullanimSekli
            {
                get
                {
                    return this.kullanimSekliField;
                }
                set
                {
                    this.kullanimSekliField = value;
                }
            }

            /// <summary>
            /// These notes are written like the record-level lists, as repeated unqualified
            /// ereceteIlacAciklamaBilgisi elements, but they sit inside each drug entry, one level
            /// deeper.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ereceteIlacAciklamaBilgisi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public ereceteIlacAciklamaDVO[] ereceteIlacAciklamaBilgisi
            {
                get
                {
                    return this.ereceteIlacAciklamaBilgisiField;
                }
                set
                {
                    this.ereceteIlacAciklamaBilgisiField = value;
                }
            }

            public double kullanimDoz2
            {
                get
                {
                    return this.kullanimDoz2Field;
                }
                set
                {
                    this.kullanimDoz2Field = value;
                }
            }

            public int kullanimPeriyot
            {
                get
                {
                    return this.kullanimPeriyotField;
                }
                set
                {
                    this.kullanimPeriyotField = value;
                }
            }

            public string geriOdemeKapsaminda
            {
                get
                {
                    return this.geriOdemeKapsamindaField;
                }
                set
                {
                    this.geriOdemeKapsamindaField = value;
                }
            }
        }

        /// <summary>
        /// A two-string entry used for the ereceteTaniBilgisi list of ereceteBilgisi. Both members
        /// are null until set and are left out of the XML while null.
        /// </summary>
        public class ereceteTaniDVO
        {

            private string taniAdiField;

            private string taniKoduField;

            public string taniAdi
            {
                get
                {
                    return this.taniAdiField;
                }
                set
                {
                    this.taniAdiField = value;
                }
            }

            public string taniKodu
            {
                get
                {
                    return this.taniKoduField;
                }
                set
                {
                    this.taniKoduField = value;
                }
            }
        }

        /// <summary>
        /// A note entry for the record level, pairing text with an int type code.
        /// ereceteIlacAciklamaDVO has the same two members, but as a separate class it keeps
        /// record-level and drug-level notes out of each other's arrays.
        /// </summary>
        public class ereceteAciklamaDVO
        {

            private string aciklamaField;

            /// <summary>
            /// As an int, this is written as 0 when never set, so a 0 read back cannot mean absent.
            /// </summary>
            private int aciklamaTuruField;

            public string aciklama
            {
                get
                {
                    return this.aciklamaField;
                }
                set
                {
                    this.aciklamaField = value;
                }
            }

            public int aciklamaTuru
            {
                get
                {
                    return this.aciklamaTuruField;
                }
                set
                {
                    this.aciklamaTuruField = value;
                }
            }
        }

        /// <summary>
        /// It has the same members as ereceteAciklamaDVO but is used only inside ereceteIlacBilgisi
        /// entries. Neither type derives from the other, so copying between them must go member by
        /// member.
        /// </summary>
        public class ereceteIlacAciklamaDVO
        {

            private string aciklamaField;

            private int aciklamaTuruField;

            public string aciklama
            {
                get
                {
                    return this.aciklamaField;
                }
                set
                {
                    this.aciklamaField = value;
                }
            }

            public int aciklamaTuru
            {
                get
                {
                    return this.aciklamaTuruField;
                }
                set
                {
                    this.aciklamaTuruField = value;
                }
            }
        }

        /// <summary>
        /// Holds a byte array and a separate boolean, and nothing in the class links the two.
        /// IsVerified stays false until a caller sets it, and it does not change when imza is
        /// replaced.
        /// </summary>
        public class ereceteImza
        {

            private bool IsVerifiedField;

            /// <summary>
            /// XmlSerializer writes a byte array as base64 text and decodes it on read. The getter
            /// returns the stored array itself, so a caller that changes its bytes changes this
            /// object's content too.
            /// </summary>
            private byte[] imzaField;

            public bool IsVerified
            {
                get
                {
                    return this.IsVerifiedField;
                }
                set
                {
                    this.IsVerifiedField = value;
                }
            }

            public byte[] imza
            {
                get
                {
                    return this.imzaField;
                }
                set
                {
                    this.imzaField = value;
                }
            }
        }

        /// <summary>
        /// The second layout. tcKimlikNo and tesisKodu stay numeric, but receteTuru and
        /// provizyonTipi are strings here. The doctor, the single note and the two lists are nested
        /// objects rather than loose members.
        /// </summary>
        public class imzaliEreceteBilgisi
        {

            private long tcKimlikNoField;

            private int tesisKoduField;

            private string receteTarihiField;

            /// <summary>
            /// This is a string, where ereceteBilgisi uses a Nullable&lt;int&gt; receteTuru and an
            /// int provizyonTipi. Any text is accepted on read, and a null value leaves the element
            /// out instead of writing nil or 0.
            /// </summary>
            private string receteTuruField;

            private string provizyonTipiField;

            private string takipNoField;

            private string protokolNoField;

            /// <summary>
            /// A null doctor object writes no receteYazanDoktorBilgisi element. When the object is
            /// present, its members become child elements of that element.
            /// </summary>
            private imzaliEreceteBilgisiReceteYazanDoktorBilgisi receteYazanDoktorBilgisiField;

            /// <summary>
            /// This is one note object, not an array, so this layout carries at most one note while
            /// ereceteBilgisi carries any number.
            /// </summary>
            private imzaliEreceteBilgisiReceteAciklama receteAciklamaField;

            private imzaliEreceteBilgisiMalzemeListesi[] malzemeListesiField;

            private imzaliEreceteBilgisiTaniListesi[] taniListesiField;

            public long tcKimlikNo
            {
                get
                {
                    return this.tcKimlikNoField;
                }
                set
                {
                    this.tcKimlikNoField = value;
                }
            }

            public int tesisKodu
            {
                get
                {
                    return this.tesisKoduField;
                }
                set
                {
                    this.tesisKoduField = value;
                }
            }

            public string receteTarihi
            {
                get
                {
                    return this.receteTarihiField;
                }
                set
                {
                    this.receteTarihiField = value;
                }
            }

            public string receteTuru
            {
                get
                {
                    return this.receteTuruField;
                }
                set
                {
                    this.receteTuruField = value;
                }
            }

            public string provizyonTipi
            {
                get
                {
                    return this.provizyonTipiField;
                }
                set
                {
                    this.provizyonTipiField = value;
                }
            }

            public string takipNo
            {
                get
                {
                    return this.takipNoField;
                }
                set
                {
                    this.takipNoField = value;
                }
            }

            public string protokolNo
            {
                get
                {
                    return this.protokolNoField;
                }
                set
                {
                    this.protokolNoField = value;
                }
            }

            public imzaliEreceteBilgisiReceteYazanDoktorBilgisi receteYazanDoktorBilgisi
            {
                get
                {
                    return this.receteYazanDoktorBilgisiField;
                }
                set
                {
                    this.receteYazanDoktorBilgisiField = value;
                }
            }

            public imzaliEreceteBilgisiReceteAciklama receteAciklama
            {
                get
                {
                    return this.receteAciklamaField;
                }
                set
                {
                    this.receteAciklamaField = value;
                }
            }

            /// <summary>
            /// No Form is given here, unlike the ereceteBilgisi lists, so the namespace handling is
            /// the serializer default. Each entry is still written as a repeated malzemeListesi
            /// element with no wrapper.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("malzemeListesi")]
            public imzaliEreceteBilgisiMalzemeListesi[] malzemeListesi
            {
                get
                {
                    return this.malzemeListesiField;
                }
                set
                {
                    this.malzemeListesiField = value;
                }
            }

            /// <summary>
            /// Each entry becomes a taniListesi element, in array order, directly under the parent.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("taniListesi")]
            public imzaliEreceteBilgisiTaniListesi[] taniListesi
            {
                get
                {
                    return this.taniListesiField;
                }
                set
                {
                    this.taniListesiField = value;
                }
            }
        }

        /// <summary>
        /// Serializable lets runtime serializers that copy fields handle this type.
        /// DesignerCategory("code") makes Visual Studio open the file in the code editor instead of
        /// a designer, and AnonymousType only affects generated schema.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class imzaliEreceteBilgisiReceteYazanDoktorBilgisi
        {

            /// <summary>
            /// This is a long like the record's tcKimlikNo, so the same leading-zero and range
            /// rules apply.
            /// </summary>
            private long tcKimlikNoField;

            private int bransKoduField;

            private string bransAdiField;

            private string adiField;

            private string soyadiField;

            /// <summary>
            /// doktorId is a string kept apart from the numeric id above; neither value is derived
            /// from the other here.
            /// </summary>
            private string doktorIdField;

            public long tcKimlikNo
            {
                get
                {
                    return this.tcKimlikNoField;
                }
                set
                {
                    this.tcKimlikNoField = value;
                }
            }

            public int bransKodu
            {
                get
                {
                    return this.bransKoduField;
                }
                set
                {
                    this.bransKoduField = value;
                }
            }

            public string bransAdi
            {
                get
                {
                    return this.bransAdiField;
                }
                set
                {
                    this.bransAdiField = value;
                }
            }

            public string adi
            {
                get
                {
                    return this.adiField;
                }
                set
                {
                    this.adiField = value;
                }
            }

            public string soyadi
            {
                get
                {
                    return this.soyadiField;
                }
                set
                {
                    this.soyadiField = value;
                }
            }

            public string doktorId
            {
                get
                {
                    return this.doktorIdField;
                }
                set
                {
                    this.doktorIdField = value;
                }
            }
        }

        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class imzaliEreceteBilgisiReceteAciklama
        {

            /// <summary>
            /// aciklamaTuru is a string here, where the ereceteBilgisi note classes use an int.
            /// </summary>
            private string aciklamaTuruField;

            private string aciklamaField;

            public string aciklamaTuru
            {
                get
                {
                    return this.aciklamaTuruField;
                }
                set
                {
                    this.aciklamaTuruField = value;
                }
            }

            public string aciklama
            {
                get
                {
                    return this.aciklamaField;
                }
                set
                {
                    this.aciklamaField = value;
                }
            }
        }

        /// <summary>
        /// Wraps one receteMalzeme together with an int raporId, so each list entry carries its own
        /// raporId.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class imzaliEreceteBilgisiMalzemeListesi
        {

            /// <summary>
            /// raporId is written as 0 when never set, so a 0 read back cannot be told from an
            /// unset value.
            /// </summary>
            private int raporIdField;

            private imzaliEreceteBilgisiMalzemeListesiReceteMalzeme receteMalzemeField;

            public int raporId
            {
                get
                {
                    return this.raporIdField;
                }
                set
                {
                    this.raporIdField = value;
                }
            }

            /// <summary>
            /// A null receteMalzeme writes no element, and it stays null on read when that element
            /// is absent.
            /// </summary>
            public imzaliEreceteBilgisiMalzemeListesiReceteMalzeme receteMalzeme
            {
                get
                {
                    return this.receteMalzemeField;
                }
                set
                {
                    this.receteMalzemeField = value;
                }
            }
        }

        /// <summary>
        /// Unlike the types around it, this class carries no attributes, and XmlSerializer still
        /// handles it because it is public with a parameterless constructor. The period and its
        /// unit are kept as text here, unlike the int kullanimPeriyot and kullanimPeriyotBirimi of
        /// ereceteIlacBilgisi.
        /// </summary>
        public class imzaliEreceteBilgisiMalzemeListesiReceteMalzeme
        {

            private string sutKoduField;

            private string kullanimYeriField;

            private string kullanimSekliField;

            private string kullanimPeriyoduField;

            private string kullanimPeriyodBirimField;

            /// <summary>
            /// adet is the only number in this class, so it is always written, as 0 when unset.
            /// </summary>
            private int adetField;

            private string degistirmeRaporuField;

            public string sutKodu
            {
                get
                {
                    return this.sutKoduField;
                }
                set
                {
                    this.sutKoduField = value;
                }
            }

            public string kullanimYeri
            {
                get
                {
                    return this.kullanimYeriField;
                }
                set
                {
                    this.kullanimYeriField = value;
                }
            }

            public string kullanimSekli
            {
                get
                {
                    return this.kullanimSekliField;
                }
                set
                {
                    this.kullanimSekliField = value;
                }
            }

            public string kullanimPeriyodu
            {
                get
                {
                    return this.kullanimPeriyoduField;
                }
                set
                {
                    this.kullanimPeriyoduField = value;
                }
            }

            public string kullanimPeriyodBirim
            {
                get
                {
                    return this.kullanimPeriyodBirimField;
                }
                set
                {
                    this.kullanimPeriyodBirimField = value;
                }
            }

            public int adet
            {
                get
                {
                    return this.adetField;
                }
                set
                {
                    this.adetField = value;
                }
            }

            public string degistirmeRaporu
            {
                get
                {
                    return this.degistirmeRaporuField;
                }
                set
                {
                    this.degistirmeRaporuField = value;
                }
            }
        }

        /// <summary>
        /// It has the same two string members as ereceteTaniDVO but declares taniKodu first. Values
        /// move between the two types only by copying member by member.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class imzaliEreceteBilgisiTaniListesi
        {

            /// <summary>
            /// Both fields stay null until set, and null ones are left out of the XML.
            /// </summary>
            private string taniKoduField;

            private string taniAdiField;

            public string taniKodu
            {
                get
                {
                    return this.taniKoduField;
                }
                set
                {
                    this.taniKoduField = value;
                }
            }

            public string taniAdi
            {
                get
                {
                    return this.taniAdiField;
                }
                set
                {
                    this.taniAdiField = value;
                }
            }
        }
    }
}
