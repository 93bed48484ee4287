/*
 * Defines plain data types that carry one XML document to and from objects through XmlSerializer.
 * The outer class holds no state and only scopes two nested types: a root type whose string
 * properties each map to one child element, and an item type, repeated under the root, with two
 * string values. Every property is a bare pass-through to a private backing field, so no value is
 * parsed, checked, trimmed or converted. A caller builds or deserializes an ereceteBilgisi, reads
 * or sets its properties, and serializes it again; no call order is needed beyond that.
 */
using System.Data.SqlClient;
using System.Xml;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Services;
using System.Data.SqlTypes;
using System.Net.NetworkInformation;

namespace WindowsApplication1
{
    /// <summary>
    /// Has no fields and no behavior of its own; it only groups the nested types, so outside code
    /// names them as ImzaliereceteBilgisiOPTIK.ereceteBilgisi and
    /// ImzaliereceteBilgisiOPTIK.ereceteBilgisiEreceteTaniBilgisi. An instance of this outer class
    /// is never needed to create or serialize them.
    /// </summary>
    public class ImzaliereceteBilgisiOPTIK
    {
        /// <summary>
        /// Empty body, so constructing the outer class sets up nothing; the nested types get their
        /// own implicit parameterless constructors, which XmlSerializer needs to create them while
        /// reading.
        /// </summary>
        public ImzaliereceteBilgisiOPTIK()
        {

           
        }

        [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public partial class ereceteBilgisi
        {   
            /// <summary>
            /// Backing fields of the root type. Its XmlRoot attribute gives no element name and an
            /// empty namespace, so the root element is written and expected as ereceteBilgisi with
            /// no namespace. IsNullable false means a null root is never written as an xsi:nil
            /// element. Every field starts null; a null string property is left out on write, a
            /// missing element leaves its field null on read, and an empty element reads back as an
            /// empty string, so null means absent and "" means present but empty.
            /// </summary>
            private string tcKimlikNoField;
            private string takipNoField;
            private string receteTarihiField;
            private string protokolNoField;
            private string receteTeshisField;
            private string tesisKoduField;
            private string drTescilNoField;
            private string doktorTcKimlikNoField;
            /// <summary>
            /// The fields with suffix 1 and those with suffix 2 form two groups with the same
            /// members, each mapped to its own element. Nothing copies, compares or checks values
            /// across the two groups, so filling group 2 while group 1 is null is accepted as is.
            /// In group 2, camRengi2 is declared before camTipi2, the reverse of group 1.
            /// </summary>
            private string sagCam1Field;
            private string solCam1Field;
            private string gozlukTuru1Field;
            private string camTipi1Field;
            private string camRengi1Field;
            private string sagSferik1Field;
            private string sagSilendirik1Field;
            private string sagAks1Field;
            private string solSferik1Field;
            private string solSilendirik1Field;
            private string solAks1Field;
            private string sagCam2Field;
            private string solCam2Field;
            private string gozlukTuru2Field;
            private string camRengi2Field;
            private string camTipi2Field;
            private string sagSferik2Field;
            private string sagSilendirik2Field;
            private string sagAks2Field;
            private string solSferik2Field;
            private string solSilendirik2Field;
            private string solAks2Field;
            /// <summary>
            /// The lensSag and lensSol sets each hold six values, Cam, Sferik, Silendirik, Egim,
            /// Aks and Cap, while lensGeciciMadde stands on its own. Like every other field here
            /// they are plain text, so nothing ties a side's values to each other or requires the
            /// whole set to be present.
            /// </summary>
            private string lensSagCamField;
            private string lensSagCamSferikField;
            private string lensSagCamSilendirikField;
            private string lensSagCamEgimField;
            private string lensSagCamAksField;
            private string lensSagCamCapField;
            private string lensSolCamField;
            private string lensSolCamSferikField;
            private string lensSolCamSilendirikField;
            private string lensSolCamEgimField;
            private string lensSolCamAksField;
            private string lensSolCamCapField;
            private string lensGeciciMaddeField;
            /// <summary>
            /// The keratakonus sets repeat the six-value pattern per side but declare Cap before
            /// Egim, unlike the lens sets. Element names come only from the property names, so this
            /// field order has no effect on how values are matched when reading.
            /// </summary>
            private string keratakonusSagCamField;
            private string keratakonusSagCamSferikField;
            private string keratakonusSagCamSilendirikField;
            private string keratakonusSagCamCapField;
            private string keratakonusSagCamEgimField;
            private string keratakonusSagCamAksField;
            private string keratakonusSolCamField;
            private string keratakonusSolCamSferikField;
            private string keratakonusSolCamSilendirikField;
            private string keratakonusSolCamCapField;
            private string keratakonusSolCamEgimField;
            private string keratakonusSolCamAksField;
            /// <summary>
            /// The names mix the spellings teleskobik and teleskopik. Element names follow these
            /// exact spellings and are case-sensitive, so renaming a property to unify them changes
            /// the element it reads and writes. XmlSerializer by default skips an unknown element
            /// without error, so input that still uses the old name would leave the renamed
            /// property null silently.
            /// </summary>
            private string teleskobikSagCam1Field;
            private string teleskobikSolCam1Field;
            private string teleskobikGozlukTuru1Field;
            private string teleskopikGozlukTipi1Field;
            private string teleskopikSagSol1Field;
            private string teleskobikSagCam2Field;
            private string teleskobikSolCam2Field;
            private string teleskobikGozlukTuru2Field;
            private string teleskopikGozlukTipi2Field;
            private string teleskopikSagSol2Field;
            /// <summary>
            /// Free text like the rest; no set of allowed values is enforced here, so any string
            /// read from XML is kept.
            /// </summary>
            private string provizyonTipiField;
            private string receteTipiField;

            /// <summary>
            /// Holds the repeated child items; it is null until a caller sets it or deserialization
            /// fills it.
            /// </summary>
            private ereceteBilgisiEreceteTaniBilgisi[] ereceteTaniBilgisiField;

            /// <summary>
            /// Each public property is a get and set pair over its backing field. XmlSerializer
            /// only handles a string property when both accessors are public, so removing a setter
            /// would drop that property from both reading and writing.
            /// </summary>
            public string tcKimlikNo
            {
                get
                {
                    return this.tcKimlikNoField;
                }
                // Stores the given reference unchanged, with no trimming or length check:
                // assigning " 12 " keeps both spaces, and assigning null makes the element
                // disappear from the next serialized output.
                set
                {
                    this.tcKimlikNoField = value;
                }
            }

            /// <summary>
            /// No XmlElement attribute here, so the element name is exactly the property name;
            /// renaming the property changes the XML it reads and writes.
            /// </summary>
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

            /// <summary>
            /// Kept as a string with no date conversion, so an element whose text is not a date at
            /// all still deserializes without error. Any format check or parsing is left to the
            /// code that reads this value.
            /// </summary>
            public string receteTarihi
            {
                get
                {
                    return this.receteTarihiField;
                }
                set
                {
                    // The value is stored as received, so whatever text format arrived in the
                    // input is the format written back out.
                    this.receteTarihiField = value;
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

            public string receteTeshis
            {
                get
                {
                    return this.receteTeshisField;
                }
                set
                {
                    this.receteTeshisField = value;
                }
            }

            public string tesisKodu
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

            public string drTescilNo
            {
                get
                {
                    return this.drTescilNoField;
                }
                set
                {
                    this.drTescilNoField = value;
                }
            }

            public string doktorTcKimlikNo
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

            public string sagCam1
            {
                get
                {
                    return this.sagCam1Field;
                }
                set
                {
                    this.sagCam1Field = value;
                }
            }

            public string solCam1
            {
                get
                {
                    return this.solCam1Field;
                }
                set
                {
                    this.solCam1Field = value;
                }
            }

            public string gozlukTuru1
            {
                get
                {
                    return this.gozlukTuru1Field;
                }
                set
                {
                    this.gozlukTuru1Field = value;
                }
            }

            public string camTipi1
            {
                get
                {
                    return this.camTipi1Field;
                }
                set
                {
                    this.camTipi1Field = value;
                }
            }

            public string camRengi1
            {
                get
                {
                    return this.camRengi1Field;
                }
                set
                {
                    this.camRengi1Field = value;
                }
            }

            /// <summary>
            /// A numeric-looking value such as "-1.25" stays text, so no culture-dependent decimal
            /// separator conversion happens here. Comparing or computing with it requires the
            /// caller to parse it, and that parse can fail on input this class accepts.
            /// </summary>
            public string sagSferik1
            {
                get
                {
                    return this.sagSferik1Field;
                }
                set
                {
                    this.sagSferik1Field = value;
                }
            }

            public string sagSilendirik1
            {
                get
                {
                    return this.sagSilendirik1Field;
                }
                set
                {
                    this.sagSilendirik1Field = value;
                }
            }

            /// <summary>
            /// No range check is made: "999", "-5" or "abc" are all stored and written back
            /// unchanged.
            /// </summary>
            public string sagAks1
            {
                get
                {
                    return this.sagAks1Field;
                }
                set
                {
                    this.sagAks1Field = value;
                }
            }

            public string solSferik1
            {
                get
                {
                    return this.solSferik1Field;
                }
                set
                {
                    this.solSferik1Field = value;
                }
            }

            public string solSilendirik1
            {
                get
                {
                    return this.solSilendirik1Field;
                }
                set
                {
                    this.solSilendirik1Field = value;
                }
            }

            public string solAks1
            {
                get
                {
                    return this.solAks1Field;
                }
                set
                {
                    this.solAks1Field = value;
                }
            }

            public string sagCam2
            {
                get
                {
                    return this.sagCam2Field;
                }
                set
                {
                    this.sagCam2Field = value;
                }
            }

            public string solCam2
            {
                get
                {
                    return this.solCam2Field;
                }
                set
                {
                    this.solCam2Field = value;
                }
            }

            public string gozlukTuru2
            {
                get
                {
                    return this.gozlukTuru2Field;
                }
                set
                {
                    this.gozlukTuru2Field = value;
                }
            }

            public string camRengi2
            {
                get
                {
                    return this.camRengi2Field;
                }
                set
                {
                    this.camRengi2Field = value;
                }
            }

            public string camTipi2
            {
                get
                {
                    return this.camTipi2Field;
                }
                set
                {
                    this.camTipi2Field = value;
                }
            }

            public string sagSferik2
            {
                get
                {
                    return this.sagSferik2Field;
                }
                set
                {
                    this.sagSferik2Field = value;
                }
            }

            public string sagSilendirik2
            {
                get
                {
                    return this.sagSilendirik2Field;
                }
                set
                {
                    this.sagSilendirik2Field = value;
                }
            }

            public string sagAks2
            {
                get
                {
                    return this.sagAks2Field;
                }
                set
                {
                    this.sagAks2Field = value;
                }
            }

            public string solSferik2
            {
                get
                {
                    return this.solSferik2Field;
                }
                set
                {
                    this.solSferik2Field = value;
                }
            }

            public string solSilendirik2
            {
                get
                {
                    return this.solSilendirik2Field;
                }
                set
                {
                    this.solSilendirik2Field = value;
                }
            }

            public string solAks2
            {
                get
                {
                    return this.solAks2Field;
                }
                set
                {
                    this.solAks2Field = value;
                }
            }

            /// <summary>
            /// Same pass-through pattern; the lens values for a side are independent properties, so
            /// setting one never clears or fills another.
            /// </summary>
            public string lensSagCam
            {
                get
                {
                    return this.lensSagCamField;
                }
                set
                {
                    this.lensSagCamField = value;
                }
            }

            public string lensSagCamSferik
            {
                get
                {
                    return this.lensSagCamSferikField;
                }
                set
                {
                    this.lensSagCamSferikField = value;
                }
            }

            public string lensSagCamSilendirik
            {
                get
                {
                    return this.lensSagCamSilendirikField;
                }
                set
                {
                    this.lensSagCamSilendirikField = value;
                }
            }

            public string lensSagCamEgim
            {
                get
                {
                    return this.lensSagCamEgimField;
                }
                set
                {
                    this.lensSagCamEgimField = value;
                }
            }

            public string lensSagCamAks
            {
                get
                {
                    return this.lensSagCamAksField;
                }
                set
                {
                    this.lensSagCamAksField = value;
                }
            }

            public string lensSagCamCap
            {
                get
                {
                    return this.lensSagCamCapField;
                }
                set
                {
                    this.lensSagCamCapField = value;
                }
            }

            public string lensSolCam
            {
                get
                {
                    return this.lensSolCamField;
                }
                set
                {
                    this.lensSolCamField = value;
                }
            }

            public string lensSolCamSferik
            {
                get
                {
                    return this.lensSolCamSferikField;
                }
                set
                {
                    this.lensSolCamSferikField = value;
                }
            }

            public string lensSolCamSilendirik
            {
                get
                {
                    return this.lensSolCamSilendirikField;
                }
                set
                {
                    this.lensSolCamSilendirikField = value;
                }
            }

            public string lensSolCamEgim
            {
                get
                {
                    return this.lensSolCamEgimField;
                }
                set
                {
                    this.lensSolCamEgimField = value;
                }
            }

            public string lensSolCamAks
            {
                get
                {
                    return this.lensSolCamAksField;
                }
                set
                {
                    this.lensSolCamAksField = value;
                }
            }

            public string lensSolCamCap
            {
                get
                {
                    return this.lensSolCamCapField;
                }
                set
                {
                    this.lensSolCamCapField = value;
                }
            }

            /// <summary>
            /// A single value outside the per-side lens sets; null omits its element and "" writes
            /// an empty one.
            /// </summary>
            public string lensGeciciMadde
            {
                get
                {
                    return this.lensGeciciMaddeField;
                }
                set
                {
                    this.lensGeciciMaddeField = value;
                }
            }

            /// <summary>
            /// Distinct from lensSagCam, even though the value kinds match; the two sets never
            /// share or copy values.
            /// </summary>
            public string keratakonusSagCam
            {
                get
                {
                    return this.keratakonusSagCamField;
                }
                set
                {
                    this.keratakonusSagCamField = value;
                }
            }

            public string keratakonusSagCamSferik
            {
                get
                {
                    return this.keratakonusSagCamSferikField;
                }
                set
                {
                    this.keratakonusSagCamSferikField = value;
                }
            }

            public string keratakonusSagCamSilendirik
            {
                get
                {
                    return this.keratakonusSagCamSilendirikField;
                }
                set
                {
                    this.keratakonusSagCamSilendirikField = value;
                }
            }

            public string keratakonusSagCamCap
            {
                get
                {
                    return this.keratakonusSagCamCapField;
                }
                set
                {
                    this.keratakonusSagCamCapField = value;
                }
            }

            public string keratakonusSagCamEgim
            {
                get
                {
                    return this.keratakonusSagCamEgimField;
                }
                set
                {
                    this.keratakonusSagCamEgimField = value;
                }
            }

            public string keratakonusSagCamAks
            {
                get
                {
                    return this.keratakonusSagCamAksField;
                }
                set
                {
                    this.keratakonusSagCamAksField = value;
                }
            }

            public string keratakonusSolCam
            {
                get
                {
                    return this.keratakonusSolCamField;
                }
                set
                {
                    this.keratakonusSolCamField = value;
                }
            }

            public string keratakonusSolCamSferik
            {
                get
                {
                    return this.keratakonusSolCamSferikField;
                }
                set
                {
                    this.keratakonusSolCamSferikField = value;
                }
            }

            public string keratakonusSolCamSilendirik
            {
                get
                {
                    return this.keratakonusSolCamSilendirikField;
                }
                set
                {
                    this.keratakonusSolCamSilendirikField = value;
                }
            }

            public string keratakonusSolCamCap
            {
                get
                {
                    return this.keratakonusSolCamCapField;
                }
                set
                {
                    this.keratakonusSolCamCapField = value;
                }
            }

            public string keratakonusSolCamEgim
            {
                get
                {
                    return this.keratakonusSolCamEgimField;
                }
                set
                {
                    this.keratakonusSolCamEgimField = value;
                }
            }

            public string keratakonusSolCamAks
            {
                get
                {
                    return this.keratakonusSolCamAksField;
                }
                set
                {
                    this.keratakonusSolCamAksField = value;
                }
            }

            /// <summary>
            /// First of the five suffix-1 members of this group; the suffix-2 members repeat the
            /// same five names.
            /// </summary>
            public string teleskobikSagCam1
            {
                get
                {
                    return this.teleskobikSagCam1Field;
                }
                set
                {
                    this.teleskobikSagCam1Field = value;
                }
            }

            public string teleskobikSolCam1
            {
                get
                {
                    return this.teleskobikSolCam1Field;
                }
                set
                {
                    this.teleskobikSolCam1Field = value;
                }
            }

            public string teleskobikGozlukTuru1
            {
                get
                {
                    return this.teleskobikGozlukTuru1Field;
                }
                set
                {
                    this.teleskobikGozlukTuru1Field = value;
                }
            }

            public string teleskopikGozlukTipi1
            {
                get
                {
                    return this.teleskopikGozlukTipi1Field;
                }
                set
                {
                    this.teleskopikGozlukTipi1Field = value;
                }
            }

            public string teleskopikSagSol1
            {
                get
                {
                    return this.teleskopikSagSol1Field;
                }
                set
                {
                    this.teleskopikSagSol1Field = value;
                }
            }

            public string teleskobikSagCam2
            {
                get
                {
                    return this.teleskobikSagCam2Field;
                }
                set
                {
                    this.teleskobikSagCam2Field = value;
                }
            }

            public string teleskobikSolCam2
            {
                get
                {
                    return this.teleskobikSolCam2Field;
                }
                set
                {
                    this.teleskobikSolCam2Field = value;
                }
            }

            public string teleskobikGozlukTuru2
            {
                get
                {
                    return this.teleskobikGozlukTuru2Field;
                }
                set
                {
                    this.teleskobikGozlukTuru2Field = value;
                }
            }

            public string teleskopikGozlukTipi2
            {
                get
                {
                    return this.teleskopikGozlukTipi2Field;
                }
                set
                {
                    this.teleskopikGozlukTipi2Field = value;
                }
            }

            public string teleskopikSagSol2
            {
                get
                {
                    return this.teleskopikSagSol2Field;
                }
                set
                {
                    this.teleskopikSagSol2Field = value;
                }
            }

            /// <summary>
            /// Like every other member, an empty element here reads back as "" and a missing one as
            /// null.
            /// </summary>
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

            public string receteTipi
            {
                get
                {
                    return this.receteTipiField;
                }
                set
                {
                    this.receteTipiField = value;
                }
            }

            /// <summary>
            /// With this attribute each array item is written as its own ereceteTaniBilgisi element
            /// directly under the root, with no wrapper element. Without it, XmlSerializer would
            /// expect a wrapper element named after the property holding items named
            /// ereceteBilgisiEreceteTaniBilgisi. For example, two sibling ereceteTaniBilgisi
            /// elements in the input become array entries 0 and 1 in document order, and an array
            /// of two items writes two such siblings.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ereceteTaniBilgisi")]
            public ereceteBilgisiEreceteTaniBilgisi[] ereceteTaniBilgisi
            {
                get
                {
                    // Returns the array itself, so a caller can change items in place and the
                    // change shows up in the next serialized output.
                    return this.ereceteTaniBilgisiField;
                }
                set
                {
                    // Setting null means the next write emits no item elements at all.
                    this.ereceteTaniBilgisiField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public partial class ereceteBilgisiEreceteTaniBilgisi
        {
            /// <summary>
            /// Backing fields of one repeated item. AnonymousType on this type keeps it from being
            /// exposed as a named schema type, so its content exists only as child elements inside
            /// each ereceteTaniBilgisi element. Both fields start null, and a null one is omitted
            /// on write.
            /// </summary>
            private string taniAdiField;
            private string taniKoduField;

            /// <summary>
            /// No link is enforced between this value and taniKodu; an item with only one of them,
            /// or with neither, is accepted.
            /// </summary>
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

            /// <summary>
            /// Plain text like taniAdi; nothing here checks its format or that it is unique across
            /// the items of the array, so duplicate items are kept as separate entries.
            /// </summary>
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
    }
}
