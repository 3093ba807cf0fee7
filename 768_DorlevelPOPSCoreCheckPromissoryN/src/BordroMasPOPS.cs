/*
 * Builds the field metadata sets used to edit check and promissory-note slip headers, and attaches
 * to each header the item metadata for the notes on that slip. TblBordroMasPOPS registers the
 * shared header fields, each with a language resource, a display order, an optional maximum length
 * and, for SlipNo, a required validation. Each concrete subclass picks a DAL type, adds a number
 * lookup to SlipNo, and nests an MCek, MSen, BCek or BSen set under "Items". Every DoInit override
 * calls base.DoInit first, so "SlipNo" already exists when this["SlipNo"] is read. In each nested
 * set, the validations of the fields the slip fills in are re-tagged with
 * "CheckPNoteSlipRegistration", and the opposite direction's fields each get a POPCustomRender
 * built with false.
 */
using System;
using System.Collections.Generic;

using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core;

using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Header field set shared by every slip kind; gtDAL is constrained to TblBordroMasDAL, so any
    /// DAL handed in through the generic argument is a slip-master DAL.
    /// </summary>
    public class TblBordroMasPOPS<gtDAL> : NECOPOPS where gtDAL : TblBordroMasDAL
    {
        /// <summary>
        /// Uses the generic argument as the DAL type, so a subclass that fixes gtDAL needs no
        /// explicit type.
        /// </summary>
        public TblBordroMasPOPS()
            : base(typeof(gtDAL))
        { }

        /// <summary>
        /// Passes dalType to the base unchanged, which lets a caller use a more specific DAL than
        /// gtDAL, as the registration subclasses below do.
        /// </summary>
        public TblBordroMasPOPS(Type dalType)
            : base(dalType)
        { }

        /// <summary>
        /// Registers the header fields in two blocks: editable fields at OrderIndex 1 to 7, then
        /// ModuleNo and the three Enum companions at 20 to 23. Subclasses read these entries by key
        /// after calling this, so renaming a key here breaks their lookups.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL pop;

            // SlipType and SlipTypeEnum share the resource pair (9, 237); SlipCompleted and
            // SlipCompletedEnum share (9, 1321); ModuleNo and ModuleNoEnum share (547). So each
            // Enum field shows the same caption as its plain field.
            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 237), OrderIndex = 1 };
            this.Add("SlipType", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 1062), OrderIndex = 2, MaxLength = 15 };
            // SlipNo is the only header field given a validation here; its
            // "CheckPNoteSlipRegistration" tag is the same one later put on the item-level
            // validations.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CheckPNoteSlipRegistration"));
            this.Add("SlipNo", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 814), OrderIndex = 3, MaxLength = 100 };
            this.Add("Description1", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 815), OrderIndex = 4, MaxLength = 100 };
            this.Add("Description2", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 816), OrderIndex = 5, MaxLength = 100 };
            this.Add("Description3", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 893), OrderIndex = 6, MaxLength = 15 };
            this.Add("ProjectCode", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 1321), OrderIndex = 7 };
            this.Add("SlipCompleted", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(547), OrderIndex = 20 };
            this.Add("ModuleNo", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 237), OrderIndex = 21 };
            this.Add("SlipTypeEnum", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(9, 1321), OrderIndex = 22 };
            this.Add("SlipCompletedEnum", pop);

            pop = new NECOPOPForDAL() { LanguageResource = new LanguageResource(547), OrderIndex = 23 };
            this.Add("ModuleNoEnum", pop);
        }

    }

    /// <summary>
    /// Fixes the generic argument to BordroMasDAL while keeping the Type constructor, so subclasses
    /// can still pass a more specific DAL type.
    /// </summary>
    public class BordroMasPOPS : TblBordroMasPOPS<BordroMasDAL>
    {
        public BordroMasPOPS()
            : base(typeof(BordroMasDAL))
        { }

        public BordroMasPOPS(Type dalType)
            : base(dalType)
        { }

    }


    /// <summary>
    /// Abstract root of the registration variants. The parameterless constructor falls back to
    /// BordroMasDAL, but every concrete subclass below passes its own DAL type or inherits one that
    /// does.
    /// </summary>
    public abstract class CekSenSlipRegistrationPOPS : BordroMasPOPS
    {
        public CekSenSlipRegistrationPOPS()
            : base(typeof(BordroMasDAL))
        { }

        public CekSenSlipRegistrationPOPS(Type dalType)
            : base(dalType)
        { }
  }

    /// <summary>
    /// Customer check received slip: uses BordroMasMCekEDAL and nests MCekPOPS with the receive
    /// fields validated and the issue fields custom-rendered.
    /// </summary>
    public class CusCheckReceivedRegistrationPOPS : CekSenSlipRegistrationPOPS
    {
        public CusCheckReceivedRegistrationPOPS() : base(typeof(BordroMasMCekEDAL))
        { }

        protected override void DoInit()
        {
            // Must run first: it creates the "SlipNo" entry read just below; without it the cast
            // gives null and the LookUps access throws.
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            // Adds a lookup keyed by the received-check slip number constant, with "BORDRONO" as
            // the second argument.
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_CHECK_RECSLIP_NO, "BORDRONO"));

            // A fresh item set per header instance, so changes made here are not seen by other
            // MCekPOPS instances built elsewhere.
            MCekPOPS mcekPOPS = new MCekPOPS();

            List<POPValidationData> validations;

            // Rebuilds the list instead of editing it inside the foreach, because a List cannot be
            // changed while it is enumerated. Each new entry wraps the same Validation object with
            // the "CheckPNoteSlipRegistration" tag, keeping order and count; an empty list stays
            // empty.
            pop = mcekPOPS["ReceivedDate"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = mcekPOPS["ReceivedFrom"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            // The issue-side fields do not belong to a received slip, so they get a
            // POPCustomRender built with false rather than re-tagged validations.
            pop = mcekPOPS["IssuedDate"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            pop = mcekPOPS["IssuedToCode"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            // Registered only after all changes above, so the "Items" entry holds the fully
            // adjusted item set.
            this.Add("Items", mcekPOPS);
        }
    }

    /// <summary>
    /// Abstract base for customer checks going out: the mirror of the received variant. IssuedDate
    /// and IssuedToCode validations are re-tagged, and ReceivedDate and ReceivedFrom get the custom
    /// render. The three subclasses differ only in the SlipNo lookup.
    /// </summary>
    public abstract class CusCheckIssuedRegistrationPOPS : CekSenSlipRegistrationPOPS
    {
        public CusCheckIssuedRegistrationPOPS() : base(typeof(BordroMasMCekEDAL))
        { }

        protected override void DoInit()
        {
            // Builds the header fields; this class adds no SlipNo lookup itself, leaving that to
            // each subclass.
            base.DoInit();

            NECOPOPForDAL pop;

            MCekPOPS mcekPOPS = new MCekPOPS();

            List<POPValidationData> validations;

            // Same rebuild pattern as the received variants, applied to the issue-side fields. If
            // the key's entry is not a NECOPOPForDAL, the as cast yields null and the following
            // line throws.
            pop = mcekPOPS["IssuedDate"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = mcekPOPS["IssuedToCode"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = mcekPOPS["ReceivedDate"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            pop = mcekPOPS["ReceivedFrom"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            this.Add("Items", mcekPOPS);
        }
    }

    /// <summary>
    /// The constructor relies on the parameterless base constructor, which supplies
    /// BordroMasMCekEDAL.
    /// </summary>
    public class CusCheckIssuedGiroRegistrationPOPS : CusCheckIssuedRegistrationPOPS
    {
        public CusCheckIssuedGiroRegistrationPOPS()
        { }

        protected override void DoInit()
        {
            // Runs the whole issued-check setup, including the "Items" registration, before the
            // lookup is added; the lookup goes on the header's SlipNo, not on the item set.
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_CHECK_ISSUEDGIROSLIP_NO, "BORDRONO"));

        }
    }

    /// <summary>
    /// Same as the giro variant, differing only in the slip-number constant.
    /// </summary>
    public class CusCheckIssuedCollectionRegistrationPOPS : CusCheckIssuedRegistrationPOPS
    {
        public CusCheckIssuedCollectionRegistrationPOPS()
        { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_CHECK_ISSUEDCOLLECTIONSLIP_NO, "BORDRONO"));

        }
    }

    /// <summary>
    /// Same as the giro variant, differing only in the slip-number constant.
    /// </summary>
    public class CusCheckIssuedGuaranteeRegistrationPOPS : CusCheckIssuedRegistrationPOPS
    {
        public CusCheckIssuedGuaranteeRegistrationPOPS()
        { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_CHECK_ISSUEDGUARANTEESLIP_NO, "BORDRONO"));

        }
    }


    /// <summary>
    /// Customer promissory note received slip: uses BordroMasMSenEDAL and MSenPOPS. Unlike the
    /// check variant, it also strips the lookup and two validation kinds from the note number
    /// field.
    /// </summary>
    public class CusPNoteReceivedRegistrationPOPS : CekSenSlipRegistrationPOPS
    {
        public CusPNoteReceivedRegistrationPOPS()
            : base(typeof(BordroMasMSenEDAL))
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_PNOTE_RECSLIP_NO, "BORDRONO"));

            MSenPOPS msenPOPS = new MSenPOPS();

            pop = msenPOPS["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            // Clears every lookup on the note number. RemoveAll then drops each
            // POPCodeIDValidation entry and each POPRequiredValidation entry, while any other
            // validation kinds on the field stay.
            pop.LookUps.Clear();
            pop.ValidationList.RemoveAll(p => p.Validation is POPCodeIDValidation);
            pop.ValidationList.RemoveAll(p => p.Validation is POPRequiredValidation);

            List<POPValidationData> validations;

            // The note-number entries removed above are gone before this point; only the date and
            // source fields are re-tagged.
            pop = msenPOPS["ReceivedDate"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = msenPOPS["ReceivedFrom"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = msenPOPS["IssuedDate"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            pop = msenPOPS["IssuedToCode"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            this.Add("Items", msenPOPS);
        }
    }

    /// <summary>
    /// Abstract base for customer promissory notes going out. It repeats the issued-check pattern
    /// on MSenPOPS, and the giro, collection and guarantee subclasses add only their SlipNo
    /// lookups.
    /// </summary>
    public abstract class CusPNoteIssuedRegistrationPOPS : CekSenSlipRegistrationPOPS
    {
        public CusPNoteIssuedRegistrationPOPS()
            : base(typeof(BordroMasMSenEDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            MSenPOPS msenPOPS = new MSenPOPS();

            pop = msenPOPS["CheckPromissoryNoteNumber"] as NECOPOPForDAL;

            List<POPValidationData> validations;

            // The IssuedDate and IssuedToCode validations get the "CheckPNoteSlipRegistration"
            // tag; the receive-side fields below get the custom render instead.
            pop = msenPOPS["IssuedDate"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = msenPOPS["IssuedToCode"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = msenPOPS["ReceivedDate"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            pop = msenPOPS["ReceivedFrom"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            this.Add("Items", msenPOPS);
        }
    }

    /// <summary>
    /// Constructor chains to the parameterless base, which supplies BordroMasMSenEDAL.
    /// </summary>
    public class CusPNoteIssuedGiroRegistrationPOPS : CusPNoteIssuedRegistrationPOPS
    {
        public CusPNoteIssuedGiroRegistrationPOPS()
        { }

        protected override void DoInit()
        {
            // Must run before reading this["SlipNo"], since the header fields are created in the
            // base chain.
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_PNOTE_ISSUEDGIROSLIP_NO, "BORDRONO"));
        }
    }

    /// <summary>
    /// Same as the giro variant, differing only in the slip-number constant.
    /// </summary>
    public class CusPNoteIssuedCollectionRegistrationPOPS : CusPNoteIssuedRegistrationPOPS
    {
        public CusPNoteIssuedCollectionRegistrationPOPS()
        { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_PNOTE_ISSUEDCOLLECTIONSLIP_NO, "BORDRONO"));
        }
    }

    /// <summary>
    /// Same as the giro variant, differing only in the slip-number constant.
    /// </summary>
    public class CusPNoteIssuedGuaranteeRegistrationPOPS : CusPNoteIssuedRegistrationPOPS
    {
        public CusPNoteIssuedGuaranteeRegistrationPOPS()
        { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.CUS_PNOTE_ISSUEDGUARANTEESLIP_NO, "BORDRONO"));
        }
    }


    /// <summary>
    /// Company check issued slip: uses BordroMasBCekEDAL and BCekPOPS. It sets its own SlipNo
    /// lookup directly instead of going through an abstract issued base.
    /// </summary>
    public class CompCheckIssuedRegistrationPOPS : CekSenSlipRegistrationPOPS
    {
        public CompCheckIssuedRegistrationPOPS()
            : base(typeof(BordroMasBCekEDAL))
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.COMP_CHECK_ISSUEDSLIP_NO, "BORDRONO"));

            BCekPOPS bcekPOPS = new BCekPOPS();


            pop = bcekPOPS["CheckPromissoryNoteNumber"] as NECOPOPForDAL;

            List<POPValidationData> validations;

            // Issue-side validations are re-tagged exactly as in the customer issued variants, one
            // wrapped entry per existing validation.
            pop = bcekPOPS["IssuedDate"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = bcekPOPS["IssuedToCode"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = bcekPOPS["ReceivedDate"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            pop = bcekPOPS["ReceivedFrom"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            // Nests the adjusted company-check item set under the same "Items" key the other
            // variants use.
            this.Add("Items", bcekPOPS);
        }
    }

    /// <summary>
    /// Company promissory note issued slip: uses BordroMasBSenEDAL and BSenPOPS. It follows the
    /// same steps as the company check variant.
    /// </summary>
    public class CompPNoteIssuedRegistrationPOPS : CekSenSlipRegistrationPOPS
    {
        public CompPNoteIssuedRegistrationPOPS()
            : base(typeof(BordroMasBSenEDAL))
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            pop = this["SlipNo"] as NECOPOPForDAL;
            pop.LookUps.Add(new POPForLookUp(CheckPromissoryNoteNumber.COMP_PNOTE_ISSUEDSLIP_NO, "BORDRONO"));

            BSenPOPS bsenPOPS = new BSenPOPS();

            pop = bsenPOPS["CheckPromissoryNoteNumber"] as NECOPOPForDAL;

            List<POPValidationData> validations;

            // Rebuilds the IssuedDate and IssuedToCode validation lists with the
            // "CheckPNoteSlipRegistration" tag; ReceivedDate and ReceivedFrom get the custom
            // render below.
            pop = bsenPOPS["IssuedDate"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = bsenPOPS["IssuedToCode"] as NECOPOPForDAL;
            validations = new List<POPValidationData>();
            foreach (var validation in pop.ValidationList)
            {
                validations.Add(new POPValidationData(validation.Validation, "CheckPNoteSlipRegistration"));
            }
            pop.ValidationList.Clear();
            pop.ValidationList.AddRange(validations);

            pop = bsenPOPS["ReceivedDate"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            pop = bsenPOPS["ReceivedFrom"] as NECOPOPForDAL;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            this.Add("Items", bsenPOPS);
        }
    }


}
