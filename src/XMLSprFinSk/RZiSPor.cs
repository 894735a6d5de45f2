/*
 * Gathers eighteen items, A through S, into one object tree for XmlSerializer, and holds no
 * amounts of its own. Eight of the items use dedicated types, including RZiSPor_A, RZiSPor_B and
 * RZiSPor_D, which carry their own amounts and nested children. The other ten items are plain
 * KwotyPozycji. Every property is a plain get and set with no attributes, so each element takes
 * its property's name and appears in declaration order.
 */
namespace XMLSprFinSk
{
    public class RZiSPor
    {
        /// <summary>
        /// Nothing in this type creates its children. A caller must assign each item that should
        /// appear in the XML, and XmlSerializer leaves out a null class-typed child.
        /// </summary>
        private RZiSPor_A rZiSPor_AField;

        private RZiSPor_B rZiSPor_BField;

        /// <summary>
        /// C is typed directly as KwotyPozycji, as are F, I, J and M through S. Only the lettered
        /// dedicated types add amounts or nesting.
        /// </summary>
        private KwotyPozycji rZiSPor_CField;

        private RZiSPor_D rZiSPor_DField;

        private RZiSPor_E rZiSPor_EField;

        private KwotyPozycji rZiSPor_FField;

        private RZiSPor_G rZiSPor_GField;

        private RZiSPor_H rZiSPor_HField;

        private KwotyPozycji rZiSPor_IField;

        private KwotyPozycji rZiSPor_JField;

        private RZiSPor_K rZiSPor_KField;

        private RZiSPor_L rZiSPor_LField;

        private KwotyPozycji rZiSPor_MField;

        private KwotyPozycji rZiSPor_NField;

        private KwotyPozycji rZiSPor_OField;

        private KwotyPozycji rZiSPor_PField;

        private KwotyPozycji rZiSPor_RField;

        private KwotyPozycji rZiSPor_SField;

        /// <summary>
        /// Assigning A replaces the whole RZiSPor_A subtree at once, including its three amounts
        /// and its A_J and A_I to A_IV children.
        /// </summary>
        public RZiSPor_A A
        {
            get
            {
                return this.rZiSPor_AField;
            }
            set
            {
                this.rZiSPor_AField = value;
            }
        }

        /// <summary>
        /// B leads to the deepest branch shown. RZiSPor_B holds B_IV and B_VI, and each of those is
        /// a further node with its own amounts and one child.
        /// </summary>
        public RZiSPor_B B
        {
            get
            {
                return this.rZiSPor_BField;
            }
            set
            {
                this.rZiSPor_BField = value;
            }
        }

        public KwotyPozycji C
        {
            get
            {
                return this.rZiSPor_CField;
            }
            set
            {
                this.rZiSPor_CField = value;
            }
        }

        /// <summary>
        /// D holds an RZiSPor_D, which adds three amounts and the children D_I to D_IV under this
        /// element.
        /// </summary>
        public RZiSPor_D D
        {
            get
            {
                return this.rZiSPor_DField;
            }
            set
            {
                this.rZiSPor_DField = value;
            }
        }

        public RZiSPor_E E
        {
            get
            {
                return this.rZiSPor_EField;
            }
            set
            {
                this.rZiSPor_EField = value;
            }
        }

        public KwotyPozycji F
        {
            get
            {
                return this.rZiSPor_FField;
            }
            set
            {
                this.rZiSPor_FField = value;
            }
        }

        public RZiSPor_G G
        {
            get
            {
                return this.rZiSPor_GField;
            }
            set
            {
                this.rZiSPor_GField = value;
            }
        }

        public RZiSPor_H H
        {
            get
            {
                return this.rZiSPor_HField;
            }
            set
            {
                this.rZiSPor_HField = value;
            }
        }

        public KwotyPozycji I
        {
            get
            {
                return this.rZiSPor_IField;
            }
            set
            {
                this.rZiSPor_IField = value;
            }
        }

        public KwotyPozycji J
        {
            get
            {
                return this.rZiSPor_JField;
            }
            set
            {
                this.rZiSPor_JField = value;
            }
        }

        public RZiSPor_K K
        {
            get
            {
                return this.rZiSPor_KField;
            }
            set
            {
                this.rZiSPor_KField = value;
            }
        }

        public RZiSPor_L L
        {
            get
            {
                return this.rZiSPor_LField;
            }
            set
            {
                this.rZiSPor_LField = value;
            }
        }

        public KwotyPozycji M
        {
            get
            {
                return this.rZiSPor_MField;
            }
            set
            {
                this.rZiSPor_MField = value;
            }
        }

        public KwotyPozycji N
        {
            get
            {
                return this.rZiSPor_NField;
            }
            set
            {
                this.rZiSPor_NField = value;
            }
        }

        public KwotyPozycji O
        {
            get
            {
                return this.rZiSPor_OField;
            }
            set
            {
                this.rZiSPor_OField = value;
            }
        }

        public KwotyPozycji P
        {
            get
            {
                return this.rZiSPor_PField;
            }
            set
            {
                this.rZiSPor_PField = value;
            }
        }

        /// <summary>
        /// R is declared directly after P, and that declaration order is the element order written
        /// by the serializer.
        /// </summary>
        public KwotyPozycji R
        {
            get
            {
                return this.rZiSPor_RField;
            }
            set
            {
                this.rZiSPor_RField = value;
            }
        }

        /// <summary>
        /// S is declared last, so its element is the final one written for this object.
        /// </summary>
        public KwotyPozycji S
        {
            get
            {
                return this.rZiSPor_SField;
            }
            set
            {
                this.rZiSPor_SField = value;
            }
        }
    }

}
