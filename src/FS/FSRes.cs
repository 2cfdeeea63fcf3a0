/*
 * Exposes the strings and images stored in this assembly's embedded resources under the base name
 * FS.FSRes, each through a static read-only property. Every property reads through the shared
 * ResourceManager property, which builds one manager on first use and keeps it in a static field.
 * Each lookup passes the static Culture value, so one setting steers every lookup. String
 * properties call GetString with a fixed key, and image properties call GetObject and cast the
 * result to Bitmap or Icon. No call order is required: the first read of any property creates the
 * manager, Culture may be set before or between reads, and nothing is cached here beyond the
 * manager itself.
 */
using System;

namespace FS {
    using System.Reflection;

    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat every member of this class as non-user code, so
    /// stepping passes over these getters. GeneratedCode records the named tool and its version as
    /// the source of the type for analyzers and other tools.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class FSRes {
        
        /// <summary>
        /// Holds the single manager shared by all properties; it stays null until the
        /// ResourceManager getter first runs, and that getter is the only code that writes it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default. A null culture makes ResourceManager use the calling thread's
        /// CurrentUICulture on each lookup, so two threads with different UI cultures can read
        /// different text from the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The attribute silences analysis rule CA1811 for this constructor; the class holds only
        /// static members, so an instance created with it carries no state of its own.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FSRes() {
        }

        /// <summary>
        /// EditorBrowsable Advanced lets code editors hide this member when they filter out
        /// advanced members; callers can still reach it directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals makes this a plain reference test against null, with no operator
                // overload involved; the check runs on every property read, but only the first
                // read finds null.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name FS.FSRes must match the embedded resource and any satellite
                    // assemblies, which are searched for in relation to the assembly that holds
                    // FSRes. Building the manager reads no resources, so a mismatch shows up later
                    // as a MissingManifestResourceException from the first GetString or GetObject
                    // call.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FS.FSRes", typeof(FSRes).Assembly);
                    // No lock guards this step: two threads that both see null each build a
                    // manager, and the field keeps whichever assignment runs last. Both managers
                    // use the same base name and assembly, so either one serves the same entries.
                    resourceMan = temp;
                }
                // Returns the stored manager rather than temp, so after the first call every
                // reader gets the same instance.
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns exactly what was last assigned, or null if nothing was assigned; it does
                // not report the thread's UI culture when the field is null.
                return resourceCulture;
            }
            set {
                // Assigning null restores per-thread behavior, where each lookup follows the
                // calling thread's CurrentUICulture again.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Looks up the entry keyed ABS. GetString tries resourceCulture first, then each parent
        /// culture, then the neutral resources; with Culture set to fr-CA it tries fr-CA, then fr,
        /// then neutral. A key absent everywhere yields null, and an entry that is not a string
        /// throws InvalidOperationException.
        /// </summary>
        internal static string ABS {
            get {
                return ResourceManager.GetString("ABS", resourceCulture);
            }
        }
        
        /// <summary>
        /// ABSDEL is fetched independently of ABS; if only one of the two entries exists anywhere
        /// along the culture chain, one property returns text and the other returns null.
        /// </summary>
        internal static string ABSDEL {
            get {
                return ResourceManager.GetString("ABSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal, not the property name, decides which entry is read. Matching is
        /// case-sensitive because this manager never sets IgnoreCase, so an entry named acos would
        /// not satisfy this key.
        /// </summary>
        internal static string ACOS {
            get {
                return ResourceManager.GetString("ACOS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached by this class: each read calls GetString again, so a Culture change
        /// made between two reads is seen by the second read.
        /// </summary>
        internal static string ACOSDEL {
            get {
                return ResourceManager.GetString("ACOSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this or any other property as the first access to the class also creates the
        /// shared manager through the ResourceManager getter.
        /// </summary>
        internal static string ALL {
            get {
                return ResourceManager.GetString("ALL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first GetString call is where a missing FS.FSRes resource surfaces, as
        /// MissingManifestResourceException, because constructing the manager does not read
        /// resources.
        /// </summary>
        internal static string ALLDEL {
            get {
                return ResourceManager.GetString("ALLDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing AMOUNT entry gives null rather than an exception, so code that measures or
        /// concatenates the text must allow for null.
        /// </summary>
        internal static string AMOUNT {
            get {
                return ResourceManager.GetString("AMOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired with AMOUNT by a DEL suffix, but the getter shares nothing with that one beyond
        /// the manager and the culture.
        /// </summary>
        internal static string AMOUNTDEL {
            get {
                return ResourceManager.GetString("AMOUNTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property leaves the key ANY unchanged; only editing the string literal
        /// changes which entry is read.
        /// </summary>
        internal static string ANY {
            get {
                return ResourceManager.GetString("ANY", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture left null and the thread's UI culture set to de-AT, this lookup tries
        /// de-AT, then de, then the neutral entry.
        /// </summary>
        internal static string ANYDEL {
            get {
                return ResourceManager.GetString("ANYDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is self-contained, so moving members within the class has no effect on
        /// lookups.
        /// </summary>
        internal static string ASIN {
            get {
                return ResourceManager.GetString("ASIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is returned as stored, with no trimming or formatting applied by this getter.
        /// </summary>
        internal static string ASINDEL {
            get {
                return ResourceManager.GetString("ASINDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A satellite assembly for any culture must carry resources under the same base name for
        /// its ATAN entry to override the neutral one.
        /// </summary>
        internal static string ATAN {
            get {
                return ResourceManager.GetString("ATAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because resourceCulture is read when the getter runs, a value set on Culture after
        /// startup still applies here.
        /// </summary>
        internal static string ATANDEL {
            get {
                return ResourceManager.GetString("ATANDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key AVEDEV is passed as a literal; a typo in it would make this getter return null
        /// without any build-time error.
        /// </summary>
        internal static string AVEDEV {
            get {
                return ResourceManager.GetString("AVEDEV", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its AVEDEV partner, this getter has no setter, so the text can only change by
        /// editing the resources.
        /// </summary>
        internal static string AVEDEVDEL {
            get {
                return ResourceManager.GetString("AVEDEVDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BALA begins a run of keys from BALA to BALP, each followed by its DEL partner; every key
        /// in the run is looked up separately.
        /// </summary>
        internal static string BALA {
            get {
                return ResourceManager.GetString("BALA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves through the same fallback chain as BALA, so a culture that overrides one entry
        /// but not this one returns the neutral BALADEL text.
        /// </summary>
        internal static string BALADEL {
            get {
                return ResourceManager.GetString("BALADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// For Culture set to es-MX the lookup tries es-MX, then es, then neutral, stopping at the
        /// first resource set that holds BALB.
        /// </summary>
        internal static string BALB {
            get {
                return ResourceManager.GetString("BALB", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry stored under BALBDEL with a non-string value, such as an image, makes this
        /// getter throw InvalidOperationException.
        /// </summary>
        internal static string BALBDEL {
            get {
                return ResourceManager.GetString("BALBDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and key match exactly here, so a search for the key string finds its
        /// single reader.
        /// </summary>
        internal static string BALC {
            get {
                return ResourceManager.GetString("BALC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the ResourceManager property rather than the field, so the lazy creation
        /// check runs before the lookup.
        /// </summary>
        internal static string BALCDEL {
            get {
                return ResourceManager.GetString("BALCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two threads reading BALD with different UI cultures and a null Culture can each receive
        /// different text at the same time.
        /// </summary>
        internal static string BALD {
            get {
                return ResourceManager.GetString("BALD", resourceCulture);
            }
        }
        
        /// <summary>
        /// A thread that sets Culture while another reads this property changes which culture that
        /// read may use, since the field is shared and unsynchronized.
        /// </summary>
        internal static string BALDDEL {
            get {
                return ResourceManager.GetString("BALDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result depends only on the key, the culture and the embedded resources; no other
        /// state in this class affects it.
        /// </summary>
        internal static string BALE {
            get {
                return ResourceManager.GetString("BALE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup of BALEDEL has no link to BALE; keeping the two entries consistent across
        /// cultures is up to the resource files.
        /// </summary>
        internal static string BALEDEL {
            get {
                return ResourceManager.GetString("BALEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to pt-BR the chain is pt-BR, then pt, then neutral.
        /// </summary>
        internal static string BALF {
            get {
                return ResourceManager.GetString("BALF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null, not an empty string, when no culture in the chain defines BALFDEL.
        /// </summary>
        internal static string BALFDEL {
            get {
                return ResourceManager.GetString("BALFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is exact and case-sensitive, so Balg or balg in the resource file would
        /// leave this getter returning null.
        /// </summary>
        internal static string BALG {
            get {
                return ResourceManager.GetString("BALG", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every string member, a change to Culture takes effect on the next read without
        /// resetting the manager.
        /// </summary>
        internal static string BALGDEL {
            get {
                return ResourceManager.GetString("BALGDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BALH is read on demand; this class never preloads or enumerates entries.
        /// </summary>
        internal static string BALH {
            get {
                return ResourceManager.GetString("BALH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a culture's translation of BALHDEL needs no code change here, only a matching
        /// entry in that culture's resources.
        /// </summary>
        internal static string BALHDEL {
            get {
                return ResourceManager.GetString("BALHDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is retrieved via GetString, which is used only for string values; an object
        /// entry under this key throws instead of converting.
        /// </summary>
        internal static string BALI {
            get {
                return ResourceManager.GetString("BALI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the lazy manager with all other properties, so reading it first pays the one-time
        /// creation cost.
        /// </summary>
        internal static string BALIDEL {
            get {
                return ResourceManager.GetString("BALIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Setting Culture to the invariant culture sends this lookup straight to the neutral
        /// resources.
        /// </summary>
        internal static string BALJ {
            get {
                return ResourceManager.GetString("BALJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read is a fresh GetString call, so the caller may hold the returned string but
        /// should read the property again after a culture switch.
        /// </summary>
        internal static string BALJDEL {
            get {
                return ResourceManager.GetString("BALJDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the neutral resources lack BALK and no culture supplies it, the property yields null
        /// on every read.
        /// </summary>
        internal static string BALK {
            get {
                return ResourceManager.GetString("BALK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key and property name are identical here; only dotted keys in this class are renamed for
        /// their properties.
        /// </summary>
        internal static string BALKDEL {
            get {
                return ResourceManager.GetString("BALKDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup is not tied to any instance; it can be called before any FSRes object exists
        /// or without one ever existing.
        /// </summary>
        internal static string BALL {
            get {
                return ResourceManager.GetString("BALL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BALLDEL resolves separately from BALL, so a partial translation can give text from two
        /// cultures for one pair.
        /// </summary>
        internal static string BALLDEL {
            get {
                return ResourceManager.GetString("BALLDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture null and CurrentUICulture set to en-GB, this tries en-GB, then en, then
        /// neutral.
        /// </summary>
        internal static string BALM {
            get {
                return ResourceManager.GetString("BALM", resourceCulture);
            }
        }
        
        /// <summary>
        /// A read on a thread whose UI culture has no satellite assembly falls back to the neutral
        /// entry instead of failing.
        /// </summary>
        internal static string BALMDEL {
            get {
                return ResourceManager.GetString("BALMDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal BALN must stay in step with the resource file's entry name; the compiler
        /// cannot check the pairing.
        /// </summary>
        internal static string BALN {
            get {
                return ResourceManager.GetString("BALN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbors, the result reflects the culture in force at the moment of the read.
        /// </summary>
        internal static string BALNDEL {
            get {
                return ResourceManager.GetString("BALNDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BALO is returned as stored in whichever resource set resolves it first along the chain.
        /// </summary>
        internal static string BALO {
            get {
                return ResourceManager.GetString("BALO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Absence of BALODEL in all cultures returns null without raising an exception.
        /// </summary>
        internal static string BALODEL {
            get {
                return ResourceManager.GetString("BALODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BALP is the last key in the BAL run; BLAST follows because the members run in
        /// case-insensitive order of key.
        /// </summary>
        internal static string BALP {
            get {
                return ResourceManager.GetString("BALP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no side effect other than possibly creating the manager on first use.
        /// </summary>
        internal static string BALPDEL {
            get {
                return ResourceManager.GetString("BALPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BLAST and BLASTDEL are fetched by separate calls; changing one entry does not affect the
        /// other.
        /// </summary>
        internal static string BLAST {
            get {
                return ResourceManager.GetString("BLAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Culture applies here the same way as everywhere else in the class: one static value for
        /// all readers.
        /// </summary>
        internal static string BLASTDEL {
            get {
                return ResourceManager.GetString("BLASTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// BPS is followed by BPSDEL, then BPSNED and BPSNEDDEL, because the members run in
        /// case-insensitive order of key.
        /// </summary>
        internal static string BPS {
            get {
                return ResourceManager.GetString("BPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads only the entry named BPSDEL; the longer keys that start with BPS are separate
        /// entries.
        /// </summary>
        internal static string BPSDEL {
            get {
                return ResourceManager.GetString("BPSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that share a prefix, such as BPS and BPSNED, never match each other, because lookup
        /// compares the full key.
        /// </summary>
        internal static string BPSNED {
            get {
                return ResourceManager.GetString("BPSNED", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to fr-CA, the lookup tries fr-CA, then fr, then neutral before it can
        /// return null.
        /// </summary>
        internal static string BPSNEDDEL {
            get {
                return ResourceManager.GetString("BPSNEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAPFLO starts a group whose keys begin with CAP; each key is looked up in full, so
        /// prefixes carry no meaning to the manager.
        /// </summary>
        internal static string CAPFLO {
            get {
                return ResourceManager.GetString("CAPFLO", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry here stored as anything other than a string throws InvalidOperationException
        /// from GetString.
        /// </summary>
        internal static string CAPFLODEL {
            get {
                return ResourceManager.GetString("CAPFLODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAPFLOF is a separate entry from CAPFLO even though one key begins with the other.
        /// </summary>
        internal static string CAPFLOF {
            get {
                return ResourceManager.GetString("CAPFLOF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the same shared manager and culture as every other member, with no extra
        /// state.
        /// </summary>
        internal static string CAPFLOFDEL {
            get {
                return ResourceManager.GetString("CAPFLOFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAPFLON sorts after CAPFLOFDEL because F precedes N in the key order.
        /// </summary>
        internal static string CAPFLON {
            get {
                return ResourceManager.GetString("CAPFLON", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null result means no culture in the chain defines CAPFLONDEL.
        /// </summary>
        internal static string CAPFLONDEL {
            get {
                return ResourceManager.GetString("CAPFLONDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture used is resourceCulture at call time, falling back to the thread's UI
        /// culture when null.
        /// </summary>
        internal static string CAPILAB {
            get {
                return ResourceManager.GetString("CAPILAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every DEL partner, this entry may exist in a culture where its base key does not,
        /// and vice versa.
        /// </summary>
        internal static string CAPILABDEL {
            get {
                return ResourceManager.GetString("CAPILABDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAPLAB is matched exactly; the similar CAPILAB above is a different entry.
        /// </summary>
        internal static string CAPLAB {
            get {
                return ResourceManager.GetString("CAPLAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property does not change the CAPLABDEL key the getter reads.
        /// </summary>
        internal static string CAPLABDEL {
            get {
                return ResourceManager.GetString("CAPLABDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A satellite assembly for a culture may override CAPMSH while other entries still come
        /// from neutral.
        /// </summary>
        internal static string CAPMSH {
            get {
                return ResourceManager.GetString("CAPMSH", resourceCulture);
            }
        }
        
        /// <summary>
        /// No caching here, so reading the property in a loop repeats the GetString call each time.
        /// </summary>
        internal static string CAPMSHDEL {
            get {
                return ResourceManager.GetString("CAPMSHDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when CAPNFL is absent from all resource sets along the fallback chain.
        /// </summary>
        internal static string CAPNFL {
            get {
                return ResourceManager.GetString("CAPNFL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup uses only the key and culture; there is no format argument, so any placeholders
        /// in the text are left for the caller.
        /// </summary>
        internal static string CAPNFLDEL {
            get {
                return ResourceManager.GetString("CAPNFLDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAPRIG is fetched on demand on the calling thread.
        /// </summary>
        internal static string CAPRIG {
            get {
                return ResourceManager.GetString("CAPRIG", resourceCulture);
            }
        }
        
        /// <summary>
        /// Setting Culture before this read decides which translation of CAPRIGDEL is preferred.
        /// </summary>
        internal static string CAPRIGDEL {
            get {
                return ResourceManager.GetString("CAPRIGDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAPSA is the last CAP key; CHOOSE follows in the case-insensitive order of key.
        /// </summary>
        internal static string CAPSA {
            get {
                return ResourceManager.GetString("CAPSA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares nothing with CAPSA beyond the manager and culture, so it may resolve from a
        /// different culture.
        /// </summary>
        internal static string CAPSADEL {
            get {
                return ResourceManager.GetString("CAPSADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With CurrentUICulture de-CH and Culture null, this tries de-CH, then de, then neutral.
        /// </summary>
        internal static string CHOOSE {
            get {
                return ResourceManager.GetString("CHOOSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry under CHOOSEDEL that holds a non-string value makes this getter throw.
        /// </summary>
        internal static string CHOOSEDEL {
            get {
                return ResourceManager.GetString("CHOOSEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CLOSE is read via GetString; the similar key Menu.File.Exit below is unrelated to it as
        /// far as lookup goes.
        /// </summary>
        internal static string CLOSE {
            get {
                return ResourceManager.GetString("CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when no resource set defines CLOSEDEL.
        /// </summary>
        internal static string CLOSEDEL {
            get {
                return ResourceManager.GetString("CLOSEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A case difference between this literal and the resource entry name gives null.
        /// </summary>
        internal static string COS {
            get {
                return ResourceManager.GetString("COS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture in force when this getter runs, not when the manager was built, decides the
        /// result.
        /// </summary>
        internal static string COSDEL {
            get {
                return ResourceManager.GetString("COSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// COUNT resolves independently of every other key in the class.
        /// </summary>
        internal static string COUNT {
            get {
                return ResourceManager.GetString("COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading COUNTDEL never changes Culture or the manager; the getter only reads shared
        /// state.
        /// </summary>
        internal static string COUNTDEL {
            get {
                return ResourceManager.GetString("COUNTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to it-IT the chain is it-IT, then it, then neutral.
        /// </summary>
        internal static string CROSS {
            get {
                return ResourceManager.GetString("CROSS", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing CROSSDEL entry returns null on every read until the resources change.
        /// </summary>
        internal static string CROSSDEL {
            get {
                return ResourceManager.GetString("CROSSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DEFLATE is looked up by exact key; the getter performs no fallback to other keys.
        /// </summary>
        internal static string DEFLATE {
            get {
                return ResourceManager.GetString("DEFLATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Edits to the DEFLATEDEL resource text take effect without touching this code.
        /// </summary>
        internal static string DEFLATEDEL {
            get {
                return ResourceManager.GetString("DEFLATEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DERIV is fetched through GetString with the current resourceCulture.
        /// </summary>
        internal static string DERIV {
            get {
                return ResourceManager.GetString("DERIV", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal and property name match; only the literal matters at run time.
        /// </summary>
        internal static string DERIVDEL {
            get {
                return ResourceManager.GetString("DERIVDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DEVSQ and DEVSQDEL are fetched by separate calls; either may be translated without the
        /// other.
        /// </summary>
        internal static string DEVSQ {
            get {
                return ResourceManager.GetString("DEVSQ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dialog_ members sit here, between DEVSQDEL and DISPERSE, because the members run in
        /// case-insensitive order of key.
        /// </summary>
        internal static string DEVSQDEL {
            get {
                return ResourceManager.GetString("DEVSQDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains dots, Dialog.Options.IDEOptions.SelectCulture.CurrentUILanguageLabel,
        /// which cannot appear in an identifier, so the property name replaces each dot with an
        /// underscore. The lookup still uses the dotted key, so searching for the property name
        /// will not find the resource entry.
        /// </summary>
        internal static string Dialog_Options_IDEOptions_SelectCulture_CurrentUILanguageLabel {
            get {
                return ResourceManager.GetString("Dialog.Options.IDEOptions.SelectCulture.CurrentUILanguageLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the dotted key ending in DescriptionText; the underscore form exists only in the
        /// property name.
        /// </summary>
        internal static string Dialog_Options_IDEOptions_SelectCulture_DescriptionText {
            get {
                return ResourceManager.GetString("Dialog.Options.IDEOptions.SelectCulture.DescriptionText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three SelectCulture keys are read independently, so a culture may translate some and
        /// fall back to neutral for the rest.
        /// </summary>
        internal static string Dialog_Options_IDEOptions_SelectCulture_UILanguageSetToLabel {
            get {
                return ResourceManager.GetString("Dialog.Options.IDEOptions.SelectCulture.UILanguageSetToLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the key Dialog.Options.TreeViewOptions.DialogName; a renamed entry in the
        /// resources would make this return null.
        /// </summary>
        internal static string Dialog_Options_TreeViewOptions_DialogName {
            get {
                return ResourceManager.GetString("Dialog.Options.TreeViewOptions.DialogName", resourceCulture);
            }
        }
        
        /// <summary>
        /// DISPERSE follows the Dialog keys in the case-insensitive order of key.
        /// </summary>
        internal static string DISPERSE {
            get {
                return ResourceManager.GetString("DISPERSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null if DISPERSEDEL is defined in no culture along the chain.
        /// </summary>
        internal static string DISPERSEDEL {
            get {
                return ResourceManager.GetString("DISPERSEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DMA resolves on each read with the culture current at that moment.
        /// </summary>
        internal static string DMA {
            get {
                return ResourceManager.GetString("DMA", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value stored under DMADEL throws InvalidOperationException here.
        /// </summary>
        internal static string DMADEL {
            get {
                return ResourceManager.GetString("DMADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DUEBITOR starts a group of keys beginning with DU, each an independent entry.
        /// </summary>
        internal static string DUEBITOR {
            get {
                return ResourceManager.GetString("DUEBITOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup of DUEBITORDEL uses the same fallback as its base key but is resolved separately.
        /// </summary>
        internal static string DUEBITORDEL {
            get {
                return ResourceManager.GetString("DUEBITORDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to ja-JP the chain is ja-JP, then ja, then neutral.
        /// </summary>
        internal static string DUMNP {
            get {
                return ResourceManager.GetString("DUMNP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched in full, so DUMNPDEL is never confused with DUMNP.
        /// </summary>
        internal static string DUMNPDEL {
            get {
                return ResourceManager.GetString("DUMNPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DUNPTP is read through the shared manager with no local state.
        /// </summary>
        internal static string DUNPTP {
            get {
                return ResourceManager.GetString("DUNPTP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null is returned when DUNPTPDEL is absent throughout the chain.
        /// </summary>
        internal static string DUNPTPDEL {
            get {
                return ResourceManager.GetString("DUNPTPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming the property keeps the DUROE key; the literal is the contract with the
        /// resources.
        /// </summary>
        internal static string DUROE {
            get {
                return ResourceManager.GetString("DUROE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString anew, so the value tracks Culture changes.
        /// </summary>
        internal static string DUROEDEL {
            get {
                return ResourceManager.GetString("DUROEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DURS is a separate entry from DUROE though both begin with DU.
        /// </summary>
        internal static string DURS {
            get {
                return ResourceManager.GetString("DURS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result can differ between threads when Culture is null and their UI cultures differ.
        /// </summary>
        internal static string DURSDEL {
            get {
                return ResourceManager.GetString("DURSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DUTAC is fetched on demand; no member of this class preloads it.
        /// </summary>
        internal static string DUTAC {
            get {
                return ResourceManager.GetString("DUTAC", resourceCulture);
            }
        }
        
        /// <summary>
        /// A stored value that is not a string under DUTACDEL throws rather than converting.
        /// </summary>
        internal static string DUTACDEL {
            get {
                return ResourceManager.GetString("DUTACDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// DUTPEBIT is matched case-sensitively against the resource entry name.
        /// </summary>
        internal static string DUTPEBIT {
            get {
                return ResourceManager.GetString("DUTPEBIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DEL partner may come from a different culture than DUTPEBIT if only one is
        /// translated.
        /// </summary>
        internal static string DUTPEBITDEL {
            get {
                return ResourceManager.GetString("DUTPEBITDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to ko-KR the lookup tries ko-KR, then ko, then neutral.
        /// </summary>
        internal static string DUTRNP {
            get {
                return ResourceManager.GetString("DUTRNP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null rather than throwing when DUTRNPDEL is defined nowhere.
        /// </summary>
        internal static string DUTRNPDEL {
            get {
                return ResourceManager.GetString("DUTRNPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// EMA is looked up by exact key; EPSEED and the other E keys below are unrelated entries.
        /// </summary>
        internal static string EMA {
            get {
                return ResourceManager.GetString("EMA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the lazily created manager, so the first access anywhere in the class pays
        /// the creation cost.
        /// </summary>
        internal static string EMADEL {
            get {
                return ResourceManager.GetString("EMADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// EPSEED opens a group of four keys, EPSEED, EPSEEDDED, EPSEEDDEDDEL and EPSEEDDEL, which
        /// run in that order because DED sorts before DEL.
        /// </summary>
        internal static string EPSEED {
            get {
                return ResourceManager.GetString("EPSEED", resourceCulture);
            }
        }
        
        /// <summary>
        /// EPSEEDDED is a different key from EPSEED; lookup compares the full string, so one never
        /// stands in for the other.
        /// </summary>
        internal static string EPSEEDDED {
            get {
                return ResourceManager.GetString("EPSEEDDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the entry whose key adds DEL after DED; it resolves independently of both shorter
        /// keys.
        /// </summary>
        internal static string EPSEEDDEDDEL {
            get {
                return ResourceManager.GetString("EPSEEDDEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Although it follows EPSEEDDEDDEL in the file, this key ends directly in DEL after
        /// EPSEED.
        /// </summary>
        internal static string EPSEEDDEL {
            get {
                return ResourceManager.GetString("EPSEEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// EPSFD begins the same four-key pattern as EPSEED, with DED and DEL variants read
        /// separately.
        /// </summary>
        internal static string EPSFD {
            get {
                return ResourceManager.GetString("EPSFD", resourceCulture);
            }
        }
        
        /// <summary>
        /// EPSFDDED is fetched only by its exact key; a missing entry gives null.
        /// </summary>
        internal static string EPSFDDED {
            get {
                return ResourceManager.GetString("EPSFDDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads EPSFDDEDDEL through the same culture chain as the other EPSFD keys.
        /// </summary>
        internal static string EPSFDDEDDEL {
            get {
                return ResourceManager.GetString("EPSFDDEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Falls after the DED variants in the key order; lookup itself does not depend on order.
        /// </summary>
        internal static string EPSFDDEL {
            get {
                return ResourceManager.GetString("EPSFDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// EPSNED has only a DEL partner, not the DED variants of its neighbors.
        /// </summary>
        internal static string EPSNED {
            get {
                return ResourceManager.GetString("EPSNED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when no resource set defines EPSNEDDEL.
        /// </summary>
        internal static string EPSNEDDEL {
            get {
                return ResourceManager.GetString("EPSNEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// EPSP is followed by EPSPDED, EPSPDEDDEL and EPSPDEL, each its own entry.
        /// </summary>
        internal static string EPSP {
            get {
                return ResourceManager.GetString("EPSP", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to nl-NL the chain is nl-NL, then nl, then neutral.
        /// </summary>
        internal static string EPSPDED {
            get {
                return ResourceManager.GetString("EPSPDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// A case mismatch in the resource name for EPSPDEDDEL would make this getter return null.
        /// </summary>
        internal static string EPSPDEDDEL {
            get {
                return ResourceManager.GetString("EPSPDEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the EPSPDEL key without reference to the DED variants above.
        /// </summary>
        internal static string EPSPDEL {
            get {
                return ResourceManager.GetString("EPSPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// EXP resolves on each read; the class caches only the manager.
        /// </summary>
        internal static string EXP {
            get {
                return ResourceManager.GetString("EXP", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry under EXPDEL holding a non-string value throws InvalidOperationException.
        /// </summary>
        internal static string EXPDEL {
            get {
                return ResourceManager.GetString("EXPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// FALLDOWN is read via GetString with the shared culture.
        /// </summary>
        internal static string FALLDOWN {
            get {
                return ResourceManager.GetString("FALLDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when FALLDOWNDEL is missing everywhere along the chain.
        /// </summary>
        internal static string FALLDOWNDEL {
            get {
                return ResourceManager.GetString("FALLDOWNDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILTER and FILTERX are distinct keys, matched in full.
        /// </summary>
        internal static string FILTER {
            get {
                return ResourceManager.GetString("FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup, so a culture switch shows on the next read.
        /// </summary>
        internal static string FILTERDEL {
            get {
                return ResourceManager.GetString("FILTERDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILTERX sorts after FILTERDEL because X follows D.
        /// </summary>
        internal static string FILTERX {
            get {
                return ResourceManager.GetString("FILTERX", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup of FILTERXDEL is independent of FILTERX.
        /// </summary>
        internal static string FILTERXDEL {
            get {
                return ResourceManager.GetString("FILTERXDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// FLSHARES is matched case-sensitively.
        /// </summary>
        internal static string FLSHARES {
            get {
                return ResourceManager.GetString("FLSHARES", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DEL partner may be translated in a culture where FLSHARES is not.
        /// </summary>
        internal static string FLSHARESDEL {
            get {
                return ResourceManager.GetString("FLSHARESDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// HHV is followed by HHVB, HHVBDEL and HHVDEL; the HHVB entries sort before HHVDEL.
        /// </summary>
        internal static string HHV {
            get {
                return ResourceManager.GetString("HHV", resourceCulture);
            }
        }
        
        /// <summary>
        /// HHVB is a separate key from HHV; no prefix matching takes place.
        /// </summary>
        internal static string HHVB {
            get {
                return ResourceManager.GetString("HHVB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads HHVBDEL through the shared culture chain.
        /// </summary>
        internal static string HHVBDEL {
            get {
                return ResourceManager.GetString("HHVBDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves the HHV partner even though two other keys sit between them in the file.
        /// </summary>
        internal static string HHVDEL {
            get {
                return ResourceManager.GetString("HHVDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// HIGH is read with the culture current at call time.
        /// </summary>
        internal static string HIGH {
            get {
                return ResourceManager.GetString("HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null if HIGHDEL is absent in every culture; the image properties that follow use
        /// GetObject instead.
        /// </summary>
        internal static string HIGHDEL {
            get {
                return ResourceManager.GetString("HIGHDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Image members call GetObject, which follows the same culture fallback as GetString, then
        /// cast to Bitmap. GetObject returns null for a missing key and the cast of null yields
        /// null, so callers get null rather than an exception; an entry of another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_AboutIcon {
            get {
                // The key keeps its dots, Icons.16x16.AboutIcon, while the property name replaces
                // them with underscores.
                object obj = ResourceManager.GetObject("Icons.16x16.AboutIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The 16x16 segment is part of the key text only; the cast does not check the image size.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_AddInIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.AddInIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A culture-specific resource set may supply its own image for this key, found before the
        /// neutral one along the chain.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_AdjustBackgroundColor {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.AdjustBackgroundColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read calls GetObject again rather than holding the image in a field of this class.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_AdjustColor {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.AdjustColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A key typo here returns null, since GetObject reports a missing entry with null.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ArrowDown {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ArrowDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stored object must be a Bitmap; any other type fails at the cast.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ArrowLeftRight {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ArrowLeftRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Shares the lazily created manager with the string members, so an image read can be the
        /// first access that builds it.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ArrowUp {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ArrowUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key uses ASPFileIcon with that exact casing; lookup is case-sensitive.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ASPFileIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ASPFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resolves through resourceCulture, so a Culture setting affects images as well as
        /// strings.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Assembly {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Assembly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when no resource set defines this image key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BoldText {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BoldText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Browser keys are separate entries; each getter reads only its own.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BrowserAfter {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BrowserAfter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reads Icons.16x16.BrowserBefore through the same path as BrowserAfter above.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BrowserBefore {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BrowserBefore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// With Culture set to fr-CA, GetObject tries fr-CA, then fr, then neutral for this key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BrowserCancel {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BrowserCancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A non-Bitmap value stored under this key throws InvalidCastException when cast.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BrowserHome {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BrowserHome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// No setter exists; the image can change only through the resources.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BrowserRefresh {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BrowserRefresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Lookup of BrowserWindow does not depend on the other Browser entries.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BrowserWindow {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BrowserWindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key and property differ only by dots versus underscores.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BuildCombine {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BuildCombine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The longer name BuildCurrentSelectedProject is matched in full, with no relation to
        /// BuildCombine.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_BuildCurrentSelectedProject {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.BuildCurrentSelectedProject", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null for a missing entry; code that draws the image must allow for that.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CancelIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CancelIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key segment CDROM is upper case and must match the resource name exactly.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CDROM {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CDROM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read performs its own GetObject call.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Center {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reads the Class image; the Internal, Private and Protected variants below are separate
        /// keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Class {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Class", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A culture may override this image while others keep the neutral version.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CloseAllDocuments {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CloseAllDocuments", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ClosedFolderBitmap is stored under a key ending in Bitmap, but the name carries no
        /// meaning to the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ClosedFolderBitmap {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ClosedFolderBitmap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Lookup of ClosedReferenceFolder is independent of OpenReferenceFolder below.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ClosedReferenceFolder {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ClosedReferenceFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The cast fails with InvalidCastException if the entry is not a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ClosedResourceFolder {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ClosedResourceFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// CloseFileIcon sorts after the Closed keys in the case-insensitive order.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CloseFileIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CloseFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when this key is missing in every culture.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CombineIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CombineIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// GetObject uses resourceCulture as read at call time.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CommentRegion {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CommentRegion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// CopyIcon and CopyLeftIcon are distinct keys matched in full.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CopyIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CopyIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reads its own entry without reference to CopyIcon.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CopyLeftIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CopyLeftIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key segment CSSIcon keeps its casing in the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CSSIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CSSIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read asks the manager again; this class keeps no image fields.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_CutIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.CutIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Delegate image is separate from the Internal, Private and Protected delegate images.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Delegate {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Delegate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A missing DeleteIcon entry yields null, not an exception.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_DeleteIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.DeleteIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resolves DesignPanel through the shared culture chain.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_DesignPanel {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.DesignPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Desktop is fetched on demand with no preloading.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Desktop {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Desktop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// DRIVE is upper case in the key; a lower-case entry would not match.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_DRIVE {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.DRIVE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stored object must be a Bitmap for the cast to succeed.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_DTDIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.DTDIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Enum is one of four access variants read under separate keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Enum {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Enum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Error is looked up by exact key like every other image.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Error {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Event has Internal, Private and Protected counterparts further down, each read
        /// separately.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Event {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Event", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Field resolves independently of its access variants.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Field {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Field", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// FindIcon, FindInFiles and FindNextIcon are three unrelated keys to the manager.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_FindIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.FindIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when FindInFiles is absent everywhere.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_FindInFiles {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.FindInFiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reads FindNextIcon with the current resourceCulture.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_FindNextIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.FindNextIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// FLOPPY is upper case in the key text.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_FLOPPY {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.FLOPPY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A culture-specific image may replace this one along the fallback chain.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_FullScreen {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.FullScreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// HelpClosedFolder and HelpOpenFolder are separate entries.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_HelpClosedFolder {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.HelpClosedFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read calls GetObject again.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_HelpIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.HelpIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A non-Bitmap entry here throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_HelpOpenFolder {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.HelpOpenFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// HelpTopic is matched in full.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_HelpTopic {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.HelpTopic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key segment ILDasm keeps its exact casing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ILDasm {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ILDasm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Indent and OutDent below are independent keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Indent {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Indent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Indexer has access variants under their own keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Indexer {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Indexer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Information is fetched by exact key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Information {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Interface is separate from the Internal, Private and Protected interface images.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Interface {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Interface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Internal images run from InternalClass to InternalStruct, each under its own key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalClass {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalClass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reads InternalDelegate with no link to the plain Delegate image.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalDelegate {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalDelegate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when the InternalEnum entry is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalEnum {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalEnum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// InternalEvent resolves through the same culture chain as all images.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalEvent {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalEvent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stored object must be a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalField {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalField", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// InternalIndexer is matched case-sensitively.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalIndexer {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalIndexer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read repeats GetObject.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalInterface {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalInterface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// InternalMethod is independent of Method and the other variants.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalMethod {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalMethod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A culture may override InternalProperty alone.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalProperty {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalProperty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// InternalStruct ends the Internal run in the key order.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_InternalStruct {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.InternalStruct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ItalicText is one of three text-style keys, each read separately.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ItalicText {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ItalicText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// LargeIconsIcon and SmallIconsIcon below are distinct entries.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_LargeIconsIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.LargeIconsIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Left and Right are separate keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Left {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when Library is missing everywhere.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Library {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Library", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Literal is fetched by exact key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Literal {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Literal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Local resolves with the culture current at call time.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Local {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Local", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// LowerToUpperCase and UpperToLowerCase are unrelated to the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_LowerToUpperCase {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.LowerToUpperCase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Method has access variants under their own keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Method {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Method", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// MiscFiles is read on demand.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_MiscFiles {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.MiscFiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A non-Bitmap entry throws at the cast.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_MyComputer {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.MyComputer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key uses NameSpace with a capital S and must match exactly.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_NameSpace {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.NameSpace", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// NETWORK is upper case in the key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_NETWORK {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.NETWORK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// NewDocumentIcon is one of several New keys, each independent.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_NewDocumentIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.NewDocumentIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when NewFolderIcon is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_NewFolderIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.NewFolderIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reads NewProjectIcon through the shared manager.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_NewProjectIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.NewProjectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// NextWindowIcon and PrevWindowIcon are separate entries.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_NextWindowIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.NextWindowIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OK is a short key matched in full.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OK {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OpenAssembly begins a run of Open keys, each read separately.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OpenAssembly {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OpenAssembly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read calls GetObject again.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OpenFileIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OpenFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OpenFolderBitmap pairs by name with ClosedFolderBitmap, but the two lookups are
        /// independent.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OpenFolderBitmap {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OpenFolderBitmap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OpenProjectIcon resolves along the culture chain.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OpenProjectIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OpenProjectIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A missing OpenReferenceFolder entry yields null.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OpenReferenceFolder {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OpenReferenceFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OpenResourceFolder is independent of ClosedResourceFolder.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OpenResourceFolder {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OpenResourceFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The image key Icons.16x16.Options is unrelated to the string key Menu.Tools.Options.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Options {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Options", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OutDent keeps its capital D in the key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_OutDent {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.OutDent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Parameter is fetched by exact key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Parameter {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Parameter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PasteIcon must be stored as a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PasteIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PasteIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PersonalFiles resolves with resourceCulture.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PersonalFiles {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PersonalFiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key segment PreView keeps its capital V.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PreView {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PreView", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when PrevWindowIcon is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrevWindowIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrevWindowIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Print is read on demand.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Print {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Private images run from PrivateClass to PrivateStruct, each under its own key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateClass {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateClass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrivateDelegate is independent of Delegate and the other variants.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateDelegate {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateDelegate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A non-Bitmap entry throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateEnum {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateEnum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrivateEvent resolves through the shared culture chain.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateEvent {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateEvent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateField {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateField", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrivateIndexer is matched case-sensitively.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateIndexer {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateIndexer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when PrivateInterface is absent.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateInterface {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateInterface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrivateMethod may be overridden by a culture on its own.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateMethod {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateMethod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrivateProperty sorts before PrivateStruct in the key order.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateProperty {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateProperty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrivateStruct ends the Private run.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PrivateStruct {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PrivateStruct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PropertiesIcon and Property are distinct keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_PropertiesIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.PropertiesIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Property has access variants under their own keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Property {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Property", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Protected images run from ProtectedClass to ProtectedStruct.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedClass {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedClass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ProtectedDelegate is read separately from the other delegate images.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedDelegate {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedDelegate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when ProtectedEnum is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedEnum {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedEnum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ProtectedEvent resolves with the current culture.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedEvent {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedEvent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stored object must be a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedField {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedField", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ProtectedIndexer is matched in full.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedIndexer {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedIndexer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read calls GetObject again.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedInterface {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedInterface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ProtectedMethod is independent of the other method images.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedMethod {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedMethod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A culture may override ProtectedProperty alone.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedProperty {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedProperty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ProtectedStruct ends the Protected run.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ProtectedStruct {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ProtectedStruct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Question is fetched by exact key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Question {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// RedoIcon and UndoIcon below are separate entries.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_RedoIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.RedoIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Reference is read on demand.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Reference {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Reference", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ReplaceIcon and ReplaceInFiles are distinct keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ReplaceIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ReplaceIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when ReplaceInFiles is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ReplaceInFiles {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ReplaceInFiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Unlike the Bitmap members, the ResourceEditor entries are cast to System.Drawing.Icon,
        /// so the stored object must be an Icon; a Bitmap stored here throws InvalidCastException,
        /// and a missing entry still gives null.
        /// </summary>
        internal static System.Drawing.Icon Icons_16x16_ResourceEditor_bin {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceEditor.bin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// The key ends in .bmp but the cast is still to Icon, so the file extension in the name
        /// says nothing about the stored type.
        /// </summary>
        internal static System.Drawing.Icon Icons_16x16_ResourceEditor_bmp {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceEditor.bmp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// ResourceEditor.cursor is also cast to Icon, like the other five ResourceEditor keys.
        /// </summary>
        internal static System.Drawing.Icon Icons_16x16_ResourceEditor_cursor {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceEditor.cursor", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Reads ResourceEditor.icon through the same culture fallback as the images above.
        /// </summary>
        internal static System.Drawing.Icon Icons_16x16_ResourceEditor_icon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceEditor.icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Each ResourceEditor key has a lower-case final segment that must match exactly.
        /// </summary>
        internal static System.Drawing.Icon Icons_16x16_ResourceEditor_obj {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceEditor.obj", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// ResourceEditor.string is the last Icon-typed member; the members that follow return
        /// Bitmap again.
        /// </summary>
        internal static System.Drawing.Icon Icons_16x16_ResourceEditor_string {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceEditor.string", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Back to a Bitmap cast for ResourceFileIcon.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_ResourceFileIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.ResourceFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Right is independent of Left.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Right {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// RunProgramIcon is matched in full.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_RunProgramIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.RunProgramIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SaveAllIcon and SaveIcon are distinct keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SaveAllIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SaveAllIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when SaveIcon is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SaveIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SaveIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SelectionArrow resolves with resourceCulture.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SelectionArrow {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SelectionArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Shell is read on demand.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Shell {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Shell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A non-Bitmap entry throws at the cast.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SideBarDocument {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SideBarDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SmallIconsIcon is independent of LargeIconsIcon.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SmallIconsIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SmallIconsIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SolutionIcon is fetched by exact key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SolutionIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SolutionIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read repeats GetObject.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SplitWindow {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SplitWindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// StopProcess may be overridden by a culture.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_StopProcess {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.StopProcess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Struct has access variants under their own keys.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Struct {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Struct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SubTypes and SuperTypes are separate entries.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SubTypes {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SubTypes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when SuperTypes is absent.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_SuperTypes {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.SuperTypes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// TextFileIcon resolves along the culture chain.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_TextFileIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.TextFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// TipOfTheDay is matched case-sensitively.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_TipOfTheDay {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.TipOfTheDay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// UnderlineText is the third text-style key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_UnderlineText {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.UnderlineText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// UndoIcon is independent of RedoIcon.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_UndoIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.UndoIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stored object must be a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_UpperToLowerCase {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.UpperToLowerCase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Warning is read on demand.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_Warning {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// WebSearchIcon is fetched by exact key.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_WebSearchIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.WebSearchIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// XMLFileIcon keeps its upper-case XML segment.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_XMLFileIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.XMLFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when XSDIcon is missing.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_XSDIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.XSDIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// XSLIcon is the last image member; string members resume after it.
        /// </summary>
        internal static System.Drawing.Bitmap Icons_16x16_XSLIcon {
            get {
                object obj = ResourceManager.GetObject("Icons.16x16.XSLIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// INCA starts a run of keys from INCA to INCJ, each followed by its DEL partner and read
        /// separately.
        /// </summary>
        internal static string INCA {
            get {
                return ResourceManager.GetString("INCA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves INCADEL with no link to INCA.
        /// </summary>
        internal static string INCADEL {
            get {
                return ResourceManager.GetString("INCADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to de-AT the chain is de-AT, then de, then neutral.
        /// </summary>
        internal static string INCB {
            get {
                return ResourceManager.GetString("INCB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when INCBDEL is absent everywhere.
        /// </summary>
        internal static string INCBDEL {
            get {
                return ResourceManager.GetString("INCBDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCC is matched case-sensitively.
        /// </summary>
        internal static string INCC {
            get {
                return ResourceManager.GetString("INCC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string INCCDEL {
            get {
                return ResourceManager.GetString("INCCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCD resolves with the culture current at call time.
        /// </summary>
        internal static string INCD {
            get {
                return ResourceManager.GetString("INCD", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string entry under INCDDEL throws InvalidOperationException.
        /// </summary>
        internal static string INCDDEL {
            get {
                return ResourceManager.GetString("INCDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming the property keeps the INCE key.
        /// </summary>
        internal static string INCE {
            get {
                return ResourceManager.GetString("INCE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DEL partner may come from another culture than INCE.
        /// </summary>
        internal static string INCEDEL {
            get {
                return ResourceManager.GetString("INCEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCF is fetched on demand.
        /// </summary>
        internal static string INCF {
            get {
                return ResourceManager.GetString("INCF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when INCFDEL is missing.
        /// </summary>
        internal static string INCFDEL {
            get {
                return ResourceManager.GetString("INCFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCG is independent of its neighbors.
        /// </summary>
        internal static string INCG {
            get {
                return ResourceManager.GetString("INCG", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string INCGDEL {
            get {
                return ResourceManager.GetString("INCGDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCH is matched in full.
        /// </summary>
        internal static string INCH {
            get {
                return ResourceManager.GetString("INCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string INCHDEL {
            get {
                return ResourceManager.GetString("INCHDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCI resolves along the culture chain.
        /// </summary>
        internal static string INCI {
            get {
                return ResourceManager.GetString("INCI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when INCIDEL is absent.
        /// </summary>
        internal static string INCIDEL {
            get {
                return ResourceManager.GetString("INCIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INCJ ends the INC run.
        /// </summary>
        internal static string INCJ {
            get {
                return ResourceManager.GetString("INCJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from INCJ.
        /// </summary>
        internal static string INCJDEL {
            get {
                return ResourceManager.GetString("INCJDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key Info has mixed case and must match the resource name exactly; Info.ClearBookmark
        /// and Info.Exit are separate entries.
        /// </summary>
        internal static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dotted key Info.ClearBookmark is renamed with an underscore for the property.
        /// </summary>
        internal static string Info_ClearBookmark {
            get {
                return ResourceManager.GetString("Info.ClearBookmark", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads Info.Exit, unrelated to Menu.File.Exit below as far as lookup goes.
        /// </summary>
        internal static string Info_Exit {
            get {
                return ResourceManager.GetString("Info.Exit", resourceCulture);
            }
        }
        
        /// <summary>
        /// INTEGER sorts after the Info keys in the case-insensitive order.
        /// </summary>
        internal static string INTEGER {
            get {
                return ResourceManager.GetString("INTEGER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when INTEGERDEL is missing.
        /// </summary>
        internal static string INTEGERDEL {
            get {
                return ResourceManager.GetString("INTEGERDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INTERCEPT is matched in full.
        /// </summary>
        internal static string INTERCEPT {
            get {
                return ResourceManager.GetString("INTERCEPT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string INTERCEPTDEL {
            get {
                return ResourceManager.GetString("INTERCEPTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// INVESTRATE is followed by INVESTRATECHG and its DEL, then INVESTRATEDEL.
        /// </summary>
        internal static string INVESTRATE {
            get {
                return ResourceManager.GetString("INVESTRATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// INVESTRATECHG is a separate key from INVESTRATE.
        /// </summary>
        internal static string INVESTRATECHG {
            get {
                return ResourceManager.GetString("INVESTRATECHG", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads INVESTRATECHGDEL independently.
        /// </summary>
        internal static string INVESTRATECHGDEL {
            get {
                return ResourceManager.GetString("INVESTRATECHGDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The INVESTRATE partner sits after the CHG keys because C sorts before D.
        /// </summary>
        internal static string INVESTRATEDEL {
            get {
                return ResourceManager.GetString("INVESTRATEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// KLINEINDEX resolves with resourceCulture.
        /// </summary>
        internal static string KLINEINDEX {
            get {
                return ResourceManager.GetString("KLINEINDEX", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when KLINEINDEXDEL is absent.
        /// </summary>
        internal static string KLINEINDEXDEL {
            get {
                return ResourceManager.GetString("KLINEINDEXDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABAPR starts a group of keys beginning with LAB, each its own entry.
        /// </summary>
        internal static string LABAPR {
            get {
                return ResourceManager.GetString("LABAPR", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to es-MX the chain is es-MX, then es, then neutral.
        /// </summary>
        internal static string LABAPRDEL {
            get {
                return ResourceManager.GetString("LABAPRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABEBIT is matched case-sensitively.
        /// </summary>
        internal static string LABEBIT {
            get {
                return ResourceManager.GetString("LABEBIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value here throws InvalidOperationException.
        /// </summary>
        internal static string LABEBITDEL {
            get {
                return ResourceManager.GetString("LABEBITDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABFLO is fetched on demand.
        /// </summary>
        internal static string LABFLO {
            get {
                return ResourceManager.GetString("LABFLO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string LABFLODEL {
            get {
                return ResourceManager.GetString("LABFLODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABFOC is independent of LABFLO.
        /// </summary>
        internal static string LABFOC {
            get {
                return ResourceManager.GetString("LABFOC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LABFOCDEL is missing.
        /// </summary>
        internal static string LABFOCDEL {
            get {
                return ResourceManager.GetString("LABFOCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABIEBIT resolves along the culture chain.
        /// </summary>
        internal static string LABIEBIT {
            get {
                return ResourceManager.GetString("LABIEBIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DEL partner may be translated alone.
        /// </summary>
        internal static string LABIEBITDEL {
            get {
                return ResourceManager.GetString("LABIEBITDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABIOC is matched in full.
        /// </summary>
        internal static string LABIOC {
            get {
                return ResourceManager.GetString("LABIOC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string LABIOCDEL {
            get {
                return ResourceManager.GetString("LABIOCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABISRV and LABSRV below are distinct keys.
        /// </summary>
        internal static string LABISRV {
            get {
                return ResourceManager.GetString("LABISRV", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LABISRVDEL is absent.
        /// </summary>
        internal static string LABISRVDEL {
            get {
                return ResourceManager.GetString("LABISRVDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABITAN and LABTAN are separate entries.
        /// </summary>
        internal static string LABITAN {
            get {
                return ResourceManager.GetString("LABITAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string LABITANDEL {
            get {
                return ResourceManager.GetString("LABITANDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABLO is followed by LABLOC and its DEL, then LABLODEL.
        /// </summary>
        internal static string LABLO {
            get {
                return ResourceManager.GetString("LABLO", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABLOC is a different key from LABLO.
        /// </summary>
        internal static string LABLOC {
            get {
                return ResourceManager.GetString("LABLOC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads LABLOCDEL independently.
        /// </summary>
        internal static string LABLOCDEL {
            get {
                return ResourceManager.GetString("LABLOCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LABLO partner sits after the LABLOC keys because C sorts before D.
        /// </summary>
        internal static string LABLODEL {
            get {
                return ResourceManager.GetString("LABLODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABNIAN resolves with the current culture.
        /// </summary>
        internal static string LABNIAN {
            get {
                return ResourceManager.GetString("LABNIAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LABNIANDEL is missing.
        /// </summary>
        internal static string LABNIANDEL {
            get {
                return ResourceManager.GetString("LABNIANDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABNSO is matched case-sensitively.
        /// </summary>
        internal static string LABNSO {
            get {
                return ResourceManager.GetString("LABNSO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string LABNSODEL {
            get {
                return ResourceManager.GetString("LABNSODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABOC is independent of LABIOC and LABLOC.
        /// </summary>
        internal static string LABOC {
            get {
                return ResourceManager.GetString("LABOC", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value throws here.
        /// </summary>
        internal static string LABOCDEL {
            get {
                return ResourceManager.GetString("LABOCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABOPR and LABAPR are separate keys.
        /// </summary>
        internal static string LABOPR {
            get {
                return ResourceManager.GetString("LABOPR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LABOPRDEL is absent.
        /// </summary>
        internal static string LABOPRDEL {
            get {
                return ResourceManager.GetString("LABOPRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABPR is matched in full.
        /// </summary>
        internal static string LABPR {
            get {
                return ResourceManager.GetString("LABPR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string LABPRDEL {
            get {
                return ResourceManager.GetString("LABPRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABSLO is fetched on demand.
        /// </summary>
        internal static string LABSLO {
            get {
                return ResourceManager.GetString("LABSLO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string LABSLODEL {
            get {
                return ResourceManager.GetString("LABSLODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABSRV resolves along the culture chain.
        /// </summary>
        internal static string LABSRV {
            get {
                return ResourceManager.GetString("LABSRV", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LABSRVDEL is missing.
        /// </summary>
        internal static string LABSRVDEL {
            get {
                return ResourceManager.GetString("LABSRVDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LABTAN ends the LAB group.
        /// </summary>
        internal static string LABTAN {
            get {
                return ResourceManager.GetString("LABTAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from LABTAN.
        /// </summary>
        internal static string LABTANDEL {
            get {
                return ResourceManager.GetString("LABTANDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LFCAST is matched case-sensitively.
        /// </summary>
        internal static string LFCAST {
            get {
                return ResourceManager.GetString("LFCAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LFCASTDEL is absent.
        /// </summary>
        internal static string LFCASTDEL {
            get {
                return ResourceManager.GetString("LFCASTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LG has no DEL partner among these members, unlike most of its string neighbors.
        /// </summary>
        internal static string LG {
            get {
                return ResourceManager.GetString("LG", resourceCulture);
            }
        }
        
        /// <summary>
        /// LINEVALUE resolves with resourceCulture.
        /// </summary>
        internal static string LINEVALUE {
            get {
                return ResourceManager.GetString("LINEVALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string LINEVALUEDEL {
            get {
                return ResourceManager.GetString("LINEVALUEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LLV is followed by LLVB and LLVBDEL, then LLVDEL.
        /// </summary>
        internal static string LLV {
            get {
                return ResourceManager.GetString("LLV", resourceCulture);
            }
        }
        
        /// <summary>
        /// LLVB is a separate key from LLV.
        /// </summary>
        internal static string LLVB {
            get {
                return ResourceManager.GetString("LLVB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads LLVBDEL independently.
        /// </summary>
        internal static string LLVBDEL {
            get {
                return ResourceManager.GetString("LLVBDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LLV partner sits after the LLVB keys in the order.
        /// </summary>
        internal static string LLVDEL {
            get {
                return ResourceManager.GetString("LLVDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LN is a short key matched in full.
        /// </summary>
        internal static string LN {
            get {
                return ResourceManager.GetString("LN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LNDEL is missing.
        /// </summary>
        internal static string LNDEL {
            get {
                return ResourceManager.GetString("LNDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOG resolves along the culture chain.
        /// </summary>
        internal static string LOG {
            get {
                return ResourceManager.GetString("LOG", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string LOGDEL {
            get {
                return ResourceManager.GetString("LOGDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOW is fetched on demand.
        /// </summary>
        internal static string LOW {
            get {
                return ResourceManager.GetString("LOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when LOWDEL is absent.
        /// </summary>
        internal static string LOWDEL {
            get {
                return ResourceManager.GetString("LOWDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// MA is a different key from MAX, EMA, SMA, WMA and DMA.
        /// </summary>
        internal static string MA {
            get {
                return ResourceManager.GetString("MA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads MADEL independently of MA.
        /// </summary>
        internal static string MADEL {
            get {
                return ResourceManager.GetString("MADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// MAX is matched case-sensitively.
        /// </summary>
        internal static string MAX {
            get {
                return ResourceManager.GetString("MAX", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string MAXDEL {
            get {
                return ResourceManager.GetString("MAXDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu keys are dotted, such as Menu.Bookmark, and each property replaces the dots with
        /// underscores.
        /// </summary>
        internal static string Menu_Bookmark {
            get {
                return ResourceManager.GetString("Menu.Bookmark", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads Menu.Bookmark.Clear without reference to Menu.Bookmark itself.
        /// </summary>
        internal static string Menu_Bookmark_Clear {
            get {
                return ResourceManager.GetString("Menu.Bookmark.Clear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when Menu.Bookmark.Next is missing.
        /// </summary>
        internal static string Menu_Bookmark_Next {
            get {
                return ResourceManager.GetString("Menu.Bookmark.Next", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu.Bookmark.Previous resolves along the culture chain.
        /// </summary>
        internal static string Menu_Bookmark_Previous {
            get {
                return ResourceManager.GetString("Menu.Bookmark.Previous", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled Menu.Bookmark.Toogle; a resource entry spelled any other way will not
        /// match it.
        /// </summary>
        internal static string Menu_Bookmark_Toogle {
            get {
                return ResourceManager.GetString("Menu.Bookmark.Toogle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu.File is a separate entry from its dotted children.
        /// </summary>
        internal static string Menu_File {
            get {
                return ResourceManager.GetString("Menu.File", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu.File.Exit is independent of Info.Exit above.
        /// </summary>
        internal static string Menu_File_Exit {
            get {
                return ResourceManager.GetString("Menu.File.Exit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string Menu_File_Open {
            get {
                return ResourceManager.GetString("Menu.File.Open", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu.File.Save and Menu.File.SaveAs are distinct keys.
        /// </summary>
        internal static string Menu_File_Save {
            get {
                return ResourceManager.GetString("Menu.File.Save", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when Menu.File.SaveAs is missing.
        /// </summary>
        internal static string Menu_File_SaveAs {
            get {
                return ResourceManager.GetString("Menu.File.SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu.Tools resolves with resourceCulture.
        /// </summary>
        internal static string Menu_Tools {
            get {
                return ResourceManager.GetString("Menu.Tools", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads Menu.Tools.Options, unrelated to the image key Icons.16x16.Options.
        /// </summary>
        internal static string Menu_Tools_Options {
            get {
                return ResourceManager.GetString("Menu.Tools.Options", resourceCulture);
            }
        }
        
        /// <summary>
        /// MIN sorts after the Menu keys in the case-insensitive order.
        /// </summary>
        internal static string MIN {
            get {
                return ResourceManager.GetString("MIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when MINDEL is absent.
        /// </summary>
        internal static string MINDEL {
            get {
                return ResourceManager.GetString("MINDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// MOD is matched in full.
        /// </summary>
        internal static string MOD {
            get {
                return ResourceManager.GetString("MOD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string MODDEL {
            get {
                return ResourceManager.GetString("MODDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// NEWFLSHR is fetched on demand.
        /// </summary>
        internal static string NEWFLSHR {
            get {
                return ResourceManager.GetString("NEWFLSHR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from NEWFLSHR.
        /// </summary>
        internal static string NEWFLSHRDEL {
            get {
                return ResourceManager.GetString("NEWFLSHRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// NEWSTATELEGSHR is matched case-sensitively.
        /// </summary>
        internal static string NEWSTATELEGSHR {
            get {
                return ResourceManager.GetString("NEWSTATELEGSHR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when NEWSTATELEGSHRDEL is missing.
        /// </summary>
        internal static string NEWSTATELEGSHRDEL {
            get {
                return ResourceManager.GetString("NEWSTATELEGSHRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// NEWTOTAL resolves along the culture chain.
        /// </summary>
        internal static string NEWTOTAL {
            get {
                return ResourceManager.GetString("NEWTOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string NEWTOTALDEL {
            get {
                return ResourceManager.GetString("NEWTOTALDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPEACI starts a group of keys beginning with OPE, each independent.
        /// </summary>
        internal static string OPEACI {
            get {
                return ResourceManager.GetString("OPEACI", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to it-IT the chain is it-IT, then it, then neutral.
        /// </summary>
        internal static string OPEACIDEL {
            get {
                return ResourceManager.GetString("OPEACIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPEARC is matched in full.
        /// </summary>
        internal static string OPEARC {
            get {
                return ResourceManager.GetString("OPEARC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when OPEARCDEL is absent.
        /// </summary>
        internal static string OPEARCDEL {
            get {
                return ResourceManager.GetString("OPEARCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPEFAI resolves with resourceCulture.
        /// </summary>
        internal static string OPEFAI {
            get {
                return ResourceManager.GetString("OPEFAI", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value here throws InvalidOperationException.
        /// </summary>
        internal static string OPEFAIDEL {
            get {
                return ResourceManager.GetString("OPEFAIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPEFCI is fetched on demand.
        /// </summary>
        internal static string OPEFCI {
            get {
                return ResourceManager.GetString("OPEFCI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string OPEFCIDEL {
            get {
                return ResourceManager.GetString("OPEFCIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPEN sorts among the OPE keys; it is a separate entry from all of them.
        /// </summary>
        internal static string OPEN {
            get {
                return ResourceManager.GetString("OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when OPENDEL is missing.
        /// </summary>
        internal static string OPENDEL {
            get {
                return ResourceManager.GetString("OPENDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPEPER is matched case-sensitively.
        /// </summary>
        internal static string OPEPER {
            get {
                return ResourceManager.GetString("OPEPER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string OPEPERDEL {
            get {
                return ResourceManager.GetString("OPEPERDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPESTC and OPESTCI are distinct keys.
        /// </summary>
        internal static string OPESTC {
            get {
                return ResourceManager.GetString("OPESTC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from OPESTC.
        /// </summary>
        internal static string OPESTCDEL {
            get {
                return ResourceManager.GetString("OPESTCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPESTCI is not found through OPESTC; lookup compares full keys.
        /// </summary>
        internal static string OPESTCI {
            get {
                return ResourceManager.GetString("OPESTCI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when OPESTCIDEL is absent.
        /// </summary>
        internal static string OPESTCIDEL {
            get {
                return ResourceManager.GetString("OPESTCIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OPETAI resolves along the culture chain.
        /// </summary>
        internal static string OPETAI {
            get {
                return ResourceManager.GetString("OPETAI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string OPETAIDEL {
            get {
                return ResourceManager.GetString("OPETAIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORCO starts the OR keys, each read on its own.
        /// </summary>
        internal static string ORCO {
            get {
                return ResourceManager.GetString("ORCO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ORCODEL is missing.
        /// </summary>
        internal static string ORCODEL {
            get {
                return ResourceManager.GetString("ORCODEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OROC and OROCN are separate entries.
        /// </summary>
        internal static string OROC {
            get {
                return ResourceManager.GetString("OROC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads OROCDEL independently.
        /// </summary>
        internal static string OROCDEL {
            get {
                return ResourceManager.GetString("OROCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OROCN is matched in full.
        /// </summary>
        internal static string OROCN {
            get {
                return ResourceManager.GetString("OROCN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string OROCNDEL {
            get {
                return ResourceManager.GetString("OROCNDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORONF resolves with resourceCulture.
        /// </summary>
        internal static string ORONF {
            get {
                return ResourceManager.GetString("ORONF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ORONFDEL is absent.
        /// </summary>
        internal static string ORONFDEL {
            get {
                return ResourceManager.GetString("ORONFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORSEL is fetched on demand.
        /// </summary>
        internal static string ORSEL {
            get {
                return ResourceManager.GetString("ORSEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value here throws.
        /// </summary>
        internal static string ORSELDEL {
            get {
                return ResourceManager.GetString("ORSELDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PARALLEL is matched case-sensitively.
        /// </summary>
        internal static string PARALLEL {
            get {
                return ResourceManager.GetString("PARALLEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string PARALLELDEL {
            get {
                return ResourceManager.GetString("PARALLELDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// POWER resolves along the culture chain.
        /// </summary>
        internal static string POWER {
            get {
                return ResourceManager.GetString("POWER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when POWERDEL is missing.
        /// </summary>
        internal static string POWERDEL {
            get {
                return ResourceManager.GetString("POWERDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSCN starts a group of keys beginning with PS, each independent.
        /// </summary>
        internal static string PSCN {
            get {
                return ResourceManager.GetString("PSCN", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to pt-BR the chain is pt-BR, then pt, then neutral.
        /// </summary>
        internal static string PSCNDEL {
            get {
                return ResourceManager.GetString("PSCNDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSCOMCF is matched in full.
        /// </summary>
        internal static string PSCOMCF {
            get {
                return ResourceManager.GetString("PSCOMCF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when PSCOMCFDEL is absent.
        /// </summary>
        internal static string PSCOMCFDEL {
            get {
                return ResourceManager.GetString("PSCOMCFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSCR resolves with resourceCulture.
        /// </summary>
        internal static string PSCR {
            get {
                return ResourceManager.GetString("PSCR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string PSCRDEL {
            get {
                return ResourceManager.GetString("PSCRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSEBIT is fetched on demand.
        /// </summary>
        internal static string PSEBIT {
            get {
                return ResourceManager.GetString("PSEBIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from PSEBIT.
        /// </summary>
        internal static string PSEBITDEL {
            get {
                return ResourceManager.GetString("PSEBITDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSLR is matched case-sensitively.
        /// </summary>
        internal static string PSLR {
            get {
                return ResourceManager.GetString("PSLR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when PSLRDEL is missing.
        /// </summary>
        internal static string PSLRDEL {
            get {
                return ResourceManager.GetString("PSLRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSNETVAL resolves along the culture chain.
        /// </summary>
        internal static string PSNETVAL {
            get {
                return ResourceManager.GetString("PSNETVAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string PSNETVALDEL {
            get {
                return ResourceManager.GetString("PSNETVALDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSOR and PSOTR are distinct keys.
        /// </summary>
        internal static string PSOR {
            get {
                return ResourceManager.GetString("PSOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when PSORDEL is absent.
        /// </summary>
        internal static string PSORDEL {
            get {
                return ResourceManager.GetString("PSORDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSOTR is not found through PSOR; keys match in full.
        /// </summary>
        internal static string PSOTR {
            get {
                return ResourceManager.GetString("PSOTR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string PSOTRDEL {
            get {
                return ResourceManager.GetString("PSOTRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSRE resolves with the current culture.
        /// </summary>
        internal static string PSRE {
            get {
                return ResourceManager.GetString("PSRE", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value throws here.
        /// </summary>
        internal static string PSREDEL {
            get {
                return ResourceManager.GetString("PSREDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSSHCF is fetched on demand.
        /// </summary>
        internal static string PSSHCF {
            get {
                return ResourceManager.GetString("PSSHCF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string PSSHCFDEL {
            get {
                return ResourceManager.GetString("PSSHCFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// PSUP ends the PS group.
        /// </summary>
        internal static string PSUP {
            get {
                return ResourceManager.GetString("PSUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when PSUPDEL is missing.
        /// </summary>
        internal static string PSUPDEL {
            get {
                return ResourceManager.GetString("PSUPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RAISEUP is matched in full.
        /// </summary>
        internal static string RAISEUP {
            get {
                return ResourceManager.GetString("RAISEUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from RAISEUP.
        /// </summary>
        internal static string RAISEUPDEL {
            get {
                return ResourceManager.GetString("RAISEUPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RANGE resolves along the culture chain.
        /// </summary>
        internal static string RANGE {
            get {
                return ResourceManager.GetString("RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string RANGEDEL {
            get {
                return ResourceManager.GetString("RANGEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// REF is a short key matched case-sensitively.
        /// </summary>
        internal static string REF {
            get {
                return ResourceManager.GetString("REF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when REFDEL is absent.
        /// </summary>
        internal static string REFDEL {
            get {
                return ResourceManager.GetString("REFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// REVERSE is fetched on demand.
        /// </summary>
        internal static string REVERSE {
            get {
                return ResourceManager.GetString("REVERSE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string REVERSEDEL {
            get {
                return ResourceManager.GetString("REVERSEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISBPF starts a group of keys beginning with RIS, each independent.
        /// </summary>
        internal static string RISBPF {
            get {
                return ResourceManager.GetString("RISBPF", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to ja-JP the chain is ja-JP, then ja, then neutral.
        /// </summary>
        internal static string RISBPFDEL {
            get {
                return ResourceManager.GetString("RISBPFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISEPS is followed by RISEPSD and its DEL, then RISEPSDEL.
        /// </summary>
        internal static string RISEPS {
            get {
                return ResourceManager.GetString("RISEPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISEPSD is a separate key from RISEPS.
        /// </summary>
        internal static string RISEPSD {
            get {
                return ResourceManager.GetString("RISEPSD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads RISEPSDDEL independently.
        /// </summary>
        internal static string RISEPSDDEL {
            get {
                return ResourceManager.GetString("RISEPSDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RISEPS partner sits after the RISEPSD keys in the order.
        /// </summary>
        internal static string RISEPSDEL {
            get {
                return ResourceManager.GetString("RISEPSDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISMNP is followed by RISMNPC and its DEL, then RISMNPDEL.
        /// </summary>
        internal static string RISMNP {
            get {
                return ResourceManager.GetString("RISMNP", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISMNPC is not found through RISMNP; keys match in full.
        /// </summary>
        internal static string RISMNPC {
            get {
                return ResourceManager.GetString("RISMNPC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when RISMNPCDEL is missing.
        /// </summary>
        internal static string RISMNPCDEL {
            get {
                return ResourceManager.GetString("RISMNPCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves the RISMNP partner after the RISMNPC keys.
        /// </summary>
        internal static string RISMNPDEL {
            get {
                return ResourceManager.GetString("RISMNPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISMSHR is matched case-sensitively.
        /// </summary>
        internal static string RISMSHR {
            get {
                return ResourceManager.GetString("RISMSHR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string RISMSHRDEL {
            get {
                return ResourceManager.GetString("RISMSHRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISNA resolves with resourceCulture.
        /// </summary>
        internal static string RISNA {
            get {
                return ResourceManager.GetString("RISNA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when RISNADEL is absent.
        /// </summary>
        internal static string RISNADEL {
            get {
                return ResourceManager.GetString("RISNADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISNC is fetched on demand.
        /// </summary>
        internal static string RISNC {
            get {
                return ResourceManager.GetString("RISNC", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value throws here.
        /// </summary>
        internal static string RISNCDEL {
            get {
                return ResourceManager.GetString("RISNCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISOP and RISOR are distinct keys.
        /// </summary>
        internal static string RISOP {
            get {
                return ResourceManager.GetString("RISOP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string RISOPDEL {
            get {
                return ResourceManager.GetString("RISOPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISOR resolves along the culture chain.
        /// </summary>
        internal static string RISOR {
            get {
                return ResourceManager.GetString("RISOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when RISORDEL is missing.
        /// </summary>
        internal static string RISORDEL {
            get {
                return ResourceManager.GetString("RISORDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISROE is matched in full.
        /// </summary>
        internal static string RISROE {
            get {
                return ResourceManager.GetString("RISROE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from RISROE.
        /// </summary>
        internal static string RISROEDEL {
            get {
                return ResourceManager.GetString("RISROEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISTA is fetched on demand.
        /// </summary>
        internal static string RISTA {
            get {
                return ResourceManager.GetString("RISTA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string RISTADEL {
            get {
                return ResourceManager.GetString("RISTADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISTP and RISTR are separate entries.
        /// </summary>
        internal static string RISTP {
            get {
                return ResourceManager.GetString("RISTP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when RISTPDEL is absent.
        /// </summary>
        internal static string RISTPDEL {
            get {
                return ResourceManager.GetString("RISTPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// RISTR ends the RIS group.
        /// </summary>
        internal static string RISTR {
            get {
                return ResourceManager.GetString("RISTR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string RISTRDEL {
            get {
                return ResourceManager.GetString("RISTRDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROA starts a group of keys beginning with ROA, each independent.
        /// </summary>
        internal static string ROA {
            get {
                return ResourceManager.GetString("ROA", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to nl-NL the chain is nl-NL, then nl, then neutral.
        /// </summary>
        internal static string ROADEL {
            get {
                return ResourceManager.GetString("ROADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROANP is matched in full.
        /// </summary>
        internal static string ROANP {
            get {
                return ResourceManager.GetString("ROANP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ROANPDEL is missing.
        /// </summary>
        internal static string ROANPDEL {
            get {
                return ResourceManager.GetString("ROANPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROANYEAR and ROAYEAR are distinct keys.
        /// </summary>
        internal static string ROANYEAR {
            get {
                return ResourceManager.GetString("ROANYEAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string ROANYEARDEL {
            get {
                return ResourceManager.GetString("ROANYEARDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROAYEAR resolves with resourceCulture.
        /// </summary>
        internal static string ROAYEAR {
            get {
                return ResourceManager.GetString("ROAYEAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ROAYEARDEL is absent.
        /// </summary>
        internal static string ROAYEARDEL {
            get {
                return ResourceManager.GetString("ROAYEARDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROEA is followed by ROEADED and its DEL, then ROEADEL, then ROEAIC.
        /// </summary>
        internal static string ROEA {
            get {
                return ResourceManager.GetString("ROEA", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROEADED is a separate key from ROEA.
        /// </summary>
        internal static string ROEADED {
            get {
                return ResourceManager.GetString("ROEADED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads ROEADEDDEL independently.
        /// </summary>
        internal static string ROEADEDDEL {
            get {
                return ResourceManager.GetString("ROEADEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ROEA partner sits after the DED keys because DED sorts before DEL.
        /// </summary>
        internal static string ROEADEL {
            get {
                return ResourceManager.GetString("ROEADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROEAIC is matched case-sensitively.
        /// </summary>
        internal static string ROEAIC {
            get {
                return ResourceManager.GetString("ROEAIC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ROEAICDEL is missing.
        /// </summary>
        internal static string ROEAICDEL {
            get {
                return ResourceManager.GetString("ROEAICDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROED begins the same four-key pattern as ROEA.
        /// </summary>
        internal static string ROED {
            get {
                return ResourceManager.GetString("ROED", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROEDDED is matched in full.
        /// </summary>
        internal static string ROEDDED {
            get {
                return ResourceManager.GetString("ROEDDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string ROEDDEDDEL {
            get {
                return ResourceManager.GetString("ROEDDEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves the ROED partner after its DED keys.
        /// </summary>
        internal static string ROEDDEL {
            get {
                return ResourceManager.GetString("ROEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROER repeats the four-key pattern once more.
        /// </summary>
        internal static string ROER {
            get {
                return ResourceManager.GetString("ROER", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROERDED is not found through ROER.
        /// </summary>
        internal static string ROERDED {
            get {
                return ResourceManager.GetString("ROERDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ROERDEDDEL is absent.
        /// </summary>
        internal static string ROERDEDDEL {
            get {
                return ResourceManager.GetString("ROERDEDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from ROER.
        /// </summary>
        internal static string ROERDEL {
            get {
                return ResourceManager.GetString("ROERDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROEYEAR is fetched on demand.
        /// </summary>
        internal static string ROEYEAR {
            get {
                return ResourceManager.GetString("ROEYEAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string ROEYEARDEL {
            get {
                return ResourceManager.GetString("ROEYEARDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// ROIC resolves along the culture chain.
        /// </summary>
        internal static string ROIC {
            get {
                return ResourceManager.GetString("ROIC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when ROICDEL is missing.
        /// </summary>
        internal static string ROICDEL {
            get {
                return ResourceManager.GetString("ROICDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SELCOST starts a group of keys beginning with SEL, each independent.
        /// </summary>
        internal static string SELCOST {
            get {
                return ResourceManager.GetString("SELCOST", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to ko-KR the chain is ko-KR, then ko, then neutral.
        /// </summary>
        internal static string SELCOSTDEL {
            get {
                return ResourceManager.GetString("SELCOSTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SELFEE is matched case-sensitively.
        /// </summary>
        internal static string SELFEE {
            get {
                return ResourceManager.GetString("SELFEE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when SELFEEDEL is absent.
        /// </summary>
        internal static string SELFEEDEL {
            get {
                return ResourceManager.GetString("SELFEEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SELNINT and SELRINT are distinct keys.
        /// </summary>
        internal static string SELNINT {
            get {
                return ResourceManager.GetString("SELNINT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string SELNINTDEL {
            get {
                return ResourceManager.GetString("SELNINTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SELRINT resolves with resourceCulture.
        /// </summary>
        internal static string SELRINT {
            get {
                return ResourceManager.GetString("SELRINT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value throws here.
        /// </summary>
        internal static string SELRINTDEL {
            get {
                return ResourceManager.GetString("SELRINTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SGN is fetched on demand.
        /// </summary>
        internal static string SGN {
            get {
                return ResourceManager.GetString("SGN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when SGNDEL is missing.
        /// </summary>
        internal static string SGNDEL {
            get {
                return ResourceManager.GetString("SGNDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SHARECAPITAL is matched in full.
        /// </summary>
        internal static string SHARECAPITAL {
            get {
                return ResourceManager.GetString("SHARECAPITAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from SHARECAPITAL.
        /// </summary>
        internal static string SHARECAPITALDEL {
            get {
                return ResourceManager.GetString("SHARECAPITALDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SIN is a separate key from SINDEL and from ASIN above.
        /// </summary>
        internal static string SIN {
            get {
                return ResourceManager.GetString("SIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string SINDEL {
            get {
                return ResourceManager.GetString("SINDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLOPE resolves along the culture chain.
        /// </summary>
        internal static string SLOPE {
            get {
                return ResourceManager.GetString("SLOPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when SLOPEDEL is absent.
        /// </summary>
        internal static string SLOPEDEL {
            get {
                return ResourceManager.GetString("SLOPEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SMA is distinct from MA, EMA and WMA.
        /// </summary>
        internal static string SMA {
            get {
                return ResourceManager.GetString("SMA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string SMADEL {
            get {
                return ResourceManager.GetString("SMADEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SQRT is matched case-sensitively.
        /// </summary>
        internal static string SQRT {
            get {
                return ResourceManager.GetString("SQRT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string SQRTDEL {
            get {
                return ResourceManager.GetString("SQRTDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// STD and STDP are separate entries.
        /// </summary>
        internal static string STD {
            get {
                return ResourceManager.GetString("STD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when STDDEL is missing.
        /// </summary>
        internal static string STDDEL {
            get {
                return ResourceManager.GetString("STDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// STDP is not found through STD; keys match in full.
        /// </summary>
        internal static string STDP {
            get {
                return ResourceManager.GetString("STDP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from STDP.
        /// </summary>
        internal static string STDPDEL {
            get {
                return ResourceManager.GetString("STDPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// SUM is followed by SUMD and its DEL, then SUMDEL.
        /// </summary>
        internal static string SUM {
            get {
                return ResourceManager.GetString("SUM", resourceCulture);
            }
        }
        
        /// <summary>
        /// SUMD is a separate key from SUM.
        /// </summary>
        internal static string SUMD {
            get {
                return ResourceManager.GetString("SUMD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads SUMDDEL independently.
        /// </summary>
        internal static string SUMDDEL {
            get {
                return ResourceManager.GetString("SUMDDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SUM partner sits after the SUMD keys in the order.
        /// </summary>
        internal static string SUMDEL {
            get {
                return ResourceManager.GetString("SUMDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TAN is distinct from ATAN, LABTAN and LABITAN.
        /// </summary>
        internal static string TAN {
            get {
                return ResourceManager.GetString("TAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when TANDEL is absent.
        /// </summary>
        internal static string TANDEL {
            get {
                return ResourceManager.GetString("TANDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TOTALCAPITAL resolves with resourceCulture.
        /// </summary>
        internal static string TOTALCAPITAL {
            get {
                return ResourceManager.GetString("TOTALCAPITAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string TOTALCAPITALDEL {
            get {
                return ResourceManager.GetString("TOTALCAPITALDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TPDNP starts a group of keys beginning with TP, each independent.
        /// </summary>
        internal static string TPDNP {
            get {
                return ResourceManager.GetString("TPDNP", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture set to fr-CA the chain is fr-CA, then fr, then neutral.
        /// </summary>
        internal static string TPDNPDEL {
            get {
                return ResourceManager.GetString("TPDNPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TPONI is matched in full.
        /// </summary>
        internal static string TPONI {
            get {
                return ResourceManager.GetString("TPONI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when TPONIDEL is missing.
        /// </summary>
        internal static string TPONIDEL {
            get {
                return ResourceManager.GetString("TPONIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TPOON is fetched on demand.
        /// </summary>
        internal static string TPOON {
            get {
                return ResourceManager.GetString("TPOON", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string TPOONDEL {
            get {
                return ResourceManager.GetString("TPOONDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TPTAX is matched case-sensitively.
        /// </summary>
        internal static string TPTAX {
            get {
                return ResourceManager.GetString("TPTAX", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value throws here.
        /// </summary>
        internal static string TPTAXDEL {
            get {
                return ResourceManager.GetString("TPTAXDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TPVNI resolves along the culture chain.
        /// </summary>
        internal static string TPVNI {
            get {
                return ResourceManager.GetString("TPVNI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when TPVNIDEL is absent.
        /// </summary>
        internal static string TPVNIDEL {
            get {
                return ResourceManager.GetString("TPVNIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRAE starts a group of keys beginning with TR, each independent.
        /// </summary>
        internal static string TRAE {
            get {
                return ResourceManager.GetString("TRAE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string TRAEDEL {
            get {
                return ResourceManager.GetString("TRAEDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TREBIT is matched in full.
        /// </summary>
        internal static string TREBIT {
            get {
                return ResourceManager.GetString("TREBIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string TREBITDEL {
            get {
                return ResourceManager.GetString("TREBITDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRFF resolves with resourceCulture.
        /// </summary>
        internal static string TRFF {
            get {
                return ResourceManager.GetString("TRFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when TRFFDEL is missing.
        /// </summary>
        internal static string TRFFDEL {
            get {
                return ResourceManager.GetString("TRFFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRMF is fetched on demand.
        /// </summary>
        internal static string TRMF {
            get {
                return ResourceManager.GetString("TRMF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from TRMF.
        /// </summary>
        internal static string TRMFDEL {
            get {
                return ResourceManager.GetString("TRMFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRNP is matched case-sensitively.
        /// </summary>
        internal static string TRNP {
            get {
                return ResourceManager.GetString("TRNP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string TRNPDEL {
            get {
                return ResourceManager.GetString("TRNPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TROF resolves along the culture chain.
        /// </summary>
        internal static string TROF {
            get {
                return ResourceManager.GetString("TROF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when TROFDEL is absent.
        /// </summary>
        internal static string TROFDEL {
            get {
                return ResourceManager.GetString("TROFDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRTC and TRTP are distinct keys.
        /// </summary>
        internal static string TRTC {
            get {
                return ResourceManager.GetString("TRTC", resourceCulture);
            }
        }
        
        /// <summary>
        /// A non-string value throws here.
        /// </summary>
        internal static string TRTCDEL {
            get {
                return ResourceManager.GetString("TRTCDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRTP ends the TR group.
        /// </summary>
        internal static string TRTP {
            get {
                return ResourceManager.GetString("TRTP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again.
        /// </summary>
        internal static string TRTPDEL {
            get {
                return ResourceManager.GetString("TRTPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// VARI and VARP are separate entries.
        /// </summary>
        internal static string VARI {
            get {
                return ResourceManager.GetString("VARI", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when VARIDEL is missing.
        /// </summary>
        internal static string VARIDEL {
            get {
                return ResourceManager.GetString("VARIDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// VARP is matched in full.
        /// </summary>
        internal static string VARP {
            get {
                return ResourceManager.GetString("VARP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager.
        /// </summary>
        internal static string VARPDEL {
            get {
                return ResourceManager.GetString("VARPDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// VOL resolves with resourceCulture.
        /// </summary>
        internal static string VOL {
            get {
                return ResourceManager.GetString("VOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup.
        /// </summary>
        internal static string VOLDEL {
            get {
                return ResourceManager.GetString("VOLDEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// WMA is the last base key; like every other key, it is matched in full and
        /// case-sensitively.
        /// </summary>
        internal static string WMA {
            get {
                return ResourceManager.GetString("WMA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last member; it resolves WMADEL on its own and returns null if no culture in the
        /// chain defines it.
        /// </summary>
        internal static string WMADEL {
            get {
                return ResourceManager.GetString("WMADEL", resourceCulture);
            }
        }
    }
}
