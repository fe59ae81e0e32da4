/*
 * A dialog for picking an object class and then one of its LDAP attributes, handing the
 * attribute's LDAP name and display text back to the caller. InitializeForm binds the class combo
 * to ObjClasses.Items, and the constructors may preset or lock that choice. LoadSettings fills the
 * attribute combo, either from the schema properties or from the attributes the selected class
 * supports, and runs again each time the user commits a new class. OK and Cancel set DialogResult,
 * so the caller reads LdapAttribute and AttrDisplayName once the dialog has closed.
 */
using ASNDesktopControlsLib;
using CommonLibrary;
using GeneralLib;
using GeneralLib.DesktopControls;
using GeneralLib.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ADSearcher
{
    public partial class FormAttribute : FormBase
    {
        public FormAttribute()
        {
            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// A ClassProperty query leaves the class open as Any, and every other query type fixes it
        /// to User.
        /// </summary>
        public FormAttribute(QueryType queryType) : this(queryType == QueryType.ClassProperty ? ObjectType.Any:ObjectType.User)
        {
           
        }
        public FormAttribute(ObjectType objtype) : this()
        {
            if (objtype == ObjectType.Any)
            {
                cmbObj.Enabled = true;
            }
            else
            {
                // incase of extended attributes
                cmbObj.SelectedValue = objtype;
                // A type found among the bound items stays selected, which locks the class box and
                // makes the attribute box editable with suggestions; otherwise the type name is
                // only written as text.
                if (cmbObj.SelectedIndex >= 0)
                {
                    cmbAttr.AutoCompleteMode = AutoCompleteMode.Suggest;
                    cmbAttr.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cmbAttr.DropDownStyle = ComboBoxStyle.DropDown;
                    cmbObj.Enabled = false;
                }
                else
                {
                    cmbObj.SelectedText = objtype.ToString();
                }
            }
            
        }

        private void InitializeForm()
        {
            cmbObj.ValueMember = "Value";
            cmbObj.DisplayMember = "DisplayMember";
            cmbObj.DataSource = ObjClasses.Items;
            cmbObj.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbObj.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbObj.DropDownStyle = ComboBoxStyle.DropDownList;
            
            // Selecting the first class gives SelectedValue a value before LoadSettings casts it
            // to ObjectType.
            cmbObj.SelectedIndex = 0;
            cmbAttr.ValueMember = "AttrValue";
            cmbAttr.DisplayMember = "DisplayMember";

            cmbAttr.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbAttr.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbAttr.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// Falls back to the typed text when no list item is selected, for example a name typed
        /// into the DropDown-style box that is not in the list.
        /// </summary>
        public string LdapAttribute { get { return (cmbAttr.SelectedValue ?? cmbAttr.Text).ToString(); } }
        public string AttrDisplayName { get { return cmbAttr.Text; } }
        public void LoadSettings(string ldapName, string displayName)
        {
            // Chooses between schema-wide properties and the attributes supported by the currently
            // selected class.
            LDAPObjectCollection prop = SelLdapProp == DesktopControls.SearcherProperties.Property ? ObjPropClsList.GetSchemaProperties() : ObjPropClsList.GetSupportedAttributes((ObjectType)cmbObj.SelectedValue);

            List<ObjectProp> attrList = new List<ObjectProp>();
            if (LaunchedMode.IsMode(Mode.Directory))
            {

                LDAPObject objAttr;
                // In Directory mode a known ldapName narrows the list to that single attribute.
                if ((objAttr = prop.GetObjectByVal(ldapName)) != null) //if specific attribute exists, select that attribute only
                {
                    attrList.Add(new ObjectProp(objAttr.PropName, objAttr.LdapName));
                }
                else //else show all attribute of the object
                {
                    foreach (var item in prop)
                    {
                        attrList.Add(new ObjectProp(item.PropName, item.LdapName));
                    }
                }
            }
            else
            {
                //show entire attributes for predefined queries
                foreach (var item in prop)
                {
                    attrList.Add(new ObjectProp(item.PropName, item.LdapName));
                }

            }
            cmbAttr.DataSource = attrList;
            // Set after DataSource, so ListMember replaces the "DisplayMember" set in
            // InitializeForm.
            cmbAttr.DisplayMember = ListMember;
            
            // Restores the earlier display name only when it exactly matches an item, so a stale
            // name leaves the default selection in place.
            if (cmbAttr.FindStringExact(displayName) >= 0)
            {
                cmbAttr.Text = displayName;
            }

        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cmbObjectType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Passes empty names, so the list reloads for the new class with no earlier choice to
            // restore.
            LoadSettings("", "");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Clears the attribute text so AttrDisplayName does not still hold the earlier choice
            // after Cancel.
            cmbAttr.Text = "";
        }

        /// <summary>
        /// Exposes the designer-created combos under the shorter names the rest of the class uses.
        /// </summary>
        public ComboBox cmbAttr { get { return cmbAttrs; } }

        public ComboBox cmbObj { get { return cmbObjectType; } }

        private void cmbAttrs_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        ADSearcher.ASNFormControls.ASNCmbBox cmbAttrs;
        ADSearcher.ASNFormControls.ASNCmbBox cmbObjectType;
        System.Windows.Forms.Label lblAttributeName;
        System.Windows.Forms.Label lblobj;
        ADSearcher.ASNFormControls.ASNButton btnCancel;
        ADSearcher.ASNFormControls.ASNButton btnOK;
    }
}
