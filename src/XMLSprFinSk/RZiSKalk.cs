/*
 * Maps one XML section onto an object of lettered parts, each stored in its own field and exposed
 * by a plain get/set property. Parts A, B, G, H, J, K, N and O are composite types with their own
 * contents, and the rest are KwotyPozycji values. No member has a serialization attribute, so each
 * element is named after its single-letter property. Nothing here computes or checks values across
 * parts, and a part left null is omitted from the output.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// A new instance has every part null, so a freshly created object serializes as an empty
    /// element until parts are assigned.
    /// </summary>
    public class RZiSKalk
    {
        private RZiSKalk_A rZiSKalk_AField;

        private RZiSKalk_B rZiSKalk_BField;

        private KwotyPozycji rZiSKalk_CField;

        private KwotyPozycji rZiSKalk_DField;

        private KwotyPozycji rZiSKalk_EField;

        private KwotyPozycji rZiSKalk_FField;

        private RZiSKalk_G rZiSKalk_GField;

        private RZiSKalk_H rZiSKalk_HField;

        private KwotyPozycji rZiSKalk_IField;

        private RZiSKalk_J rZiSKalk_JField;

        private RZiSKalk_K rZiSKalk_KField;

        private KwotyPozycji rZiSKalk_LField;

        private KwotyPozycji rZiSKalk_MField;

        private RZiSKalk_N rZiSKalk_NField;

        private RZiSKalk_O rZiSKalk_OField;

        private KwotyPozycji rZiSKalk_PField;

        private KwotyPozycji rZiSKalk_RField;

        private KwotyPozycji rZiSKalk_SField;

        private KwotyPozycji rZiSKalk_TField;

        private KwotyPozycji rZiSKalk_UField;

        private KwotyPozycji rZiSKalk_WField;

        /// <summary>
        /// The property name, not the field name, sets the XML element, so renaming A changes the
        /// output while renaming rZiSKalk_AField does not.
        /// </summary>
        public RZiSKalk_A A
        {
            get { return rZiSKalk_AField;}
            set {rZiSKalk_AField = value;}
        }

        public RZiSKalk_B B
        {
            get { return rZiSKalk_BField;}
            set {rZiSKalk_BField = value;}
        }

        /// <summary>
        /// C is a plain KwotyPozycji, unlike the composite A and B above it; changing a part's type
        /// here changes the XML shape of that element.
        /// </summary>
        public KwotyPozycji C
        {
            get { return rZiSKalk_CField;}
            set {rZiSKalk_CField = value;}
        }

        public KwotyPozycji D
        {
            get { return rZiSKalk_DField;}
            set {rZiSKalk_DField = value;}
        }

        public KwotyPozycji E
        {
            get { return rZiSKalk_EField;}
            set {rZiSKalk_EField = value;}
        }

        public KwotyPozycji F
        {
            get { return rZiSKalk_FField;}
            set {rZiSKalk_FField = value;}
        }

        public RZiSKalk_G G
        {
            get { return rZiSKalk_GField;}
            set {rZiSKalk_GField = value;}
        }

        public RZiSKalk_H H
        {
            get { return rZiSKalk_HField;}
            set {rZiSKalk_HField = value;}
        }

        public KwotyPozycji I
        {
            get { return rZiSKalk_IField;}
            set {rZiSKalk_IField = value;}
        }

        public RZiSKalk_J J
        {
            get { return rZiSKalk_JField;}
            set {rZiSKalk_JField = value;}
        }

        public RZiSKalk_K K
        {
            get { return rZiSKalk_KField;}
            set {rZiSKalk_KField = value;}
        }

        public KwotyPozycji L
        {
            get { return rZiSKalk_LField;}
            set {rZiSKalk_LField = value;}
        }

        public KwotyPozycji M
        {
            get { return rZiSKalk_MField;}
            set {rZiSKalk_MField = value;}
        }

        public RZiSKalk_N N
        {
            get { return rZiSKalk_NField;}
            set {rZiSKalk_NField = value;}
        }

        public RZiSKalk_O O
        {
            get { return rZiSKalk_OField;}
            set {rZiSKalk_OField = value;}
        }

        public KwotyPozycji P
        {
            get { return rZiSKalk_PField;}
            set {rZiSKalk_PField = value;}
        }

        public KwotyPozycji R
        {
            get { return rZiSKalk_RField;}
            set {rZiSKalk_RField = value;}
        }

        public KwotyPozycji S
        {
            get { return rZiSKalk_SField;}
            set {rZiSKalk_SField = value;}
        }

        public KwotyPozycji T
        {
            get { return rZiSKalk_TField;}
            set {rZiSKalk_TField = value;}
        }

        public KwotyPozycji U
        {
            get { return rZiSKalk_UField;}
            set {rZiSKalk_UField = value;}
        }

        /// <summary>
        /// W is the last part. With no Order attribute, element order follows the member order the
        /// serializer finds, in practice this declaration order, so inserting a part changes the
        /// sequence.
        /// </summary>
        public KwotyPozycji W
        {
            get { return rZiSKalk_WField;}
            set {rZiSKalk_WField = value;}
        }
    }
}
