/*
 * Defines the row objects for a settings screen and a table model that serves them.
 * SettingsItemModel is a named on/off option with a callback. SettingsFBHeaderModel carries a
 * display name, an image, a connection flag and two click callbacks. SettingsHeaderModel carries
 * only a title. SettingsListModel wraps an untyped array of these objects as a one-column
 * Evtero.MVC table: the row count comes from the array's length, and Data returns the element for
 * the index's row, leaving it to the consumer to tell the row types apart.
 */
using System;
using Evtero.MVC;

namespace lorvinor.models
{
    using momo.cs;
    
    
    /// <summary>
    /// Stores onActiveChanged but never calls it itself. Changing isActive, directly or through
    /// __hx_setField, sends no notification.
    /// </summary>
    public class SettingsItemModel : global::haxe.lang.HxObject
    {
        public SettingsItemModel(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Runs the empty constructor first and then copies the three arguments in unchanged; none
        /// of them is checked for null.
        /// </summary>
        public SettingsItemModel(string name, bool active, global::haxe.lang.Function onActiveChanged) : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.SettingsItemModel.__hx_ctor_pf_models_SettingsItemModel(this, name, active, onActiveChanged);
        }
        
        
        public static void __hx_ctor_pf_models_SettingsItemModel(global::lorvinor.models.SettingsItemModel __hx_this, string name, bool active, global::haxe.lang.Function onActiveChanged)
        {
            __hx_this.name = name;
            __hx_this.isActive = active;
            __hx_this.onActiveChanged = onActiveChanged;
        }
        
        
        public string name;
        
        public bool isActive;
        
        /// <summary>
        /// Held as the loosely typed haxe Function, so its argument list is not enforced here.
        /// </summary>
        public global::haxe.lang.Function onActiveChanged;
        
        /// <summary>
        /// onActiveChanged is cast directly, so a value that is not a Function throws
        /// InvalidCastException. The other fields are converted with Runtime helpers.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 203055919:
                {
                    this.onActiveChanged = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 1857019216:
                {
                    this.isActive = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1224700491:
                {
                    this.name = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 203055919:
                {
                    return this.onActiveChanged;
                }
                
                
                case 1857019216:
                {
                    return this.isActive;
                }
                
                
                case 1224700491:
                {
                    return this.name;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Lists the three fields, in the same order as the switch cases, before the base fields.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("onActiveChanged");
            baseArr.push("isActive");
            baseArr.push("name");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// Like SettingsItemModel, it only holds its two callbacks; nothing in the class calls them or
    /// changes isConnected.
    /// </summary>
    public class SettingsFBHeaderModel : global::haxe.lang.HxObject
    {
        public SettingsFBHeaderModel(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        /// <summary>
        /// Copies all five arguments in unchanged, so a null callback stays null until it is
        /// replaced.
        /// </summary>
        public SettingsFBHeaderModel(string name, string imageUrl, bool isConnected, global::haxe.lang.Function onConnectClicked, global::haxe.lang.Function onSignOutClicked) : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.SettingsFBHeaderModel.__hx_ctor_pf_models_SettingsFBHeaderModel(this, name, imageUrl, isConnected, onConnectClicked, onSignOutClicked);
        }
        
        
        public static void __hx_ctor_pf_models_SettingsFBHeaderModel(global::lorvinor.models.SettingsFBHeaderModel __hx_this, string name, string imageUrl, bool isConnected, global::haxe.lang.Function onConnectClicked, global::haxe.lang.Function onSignOutClicked)
        {
            __hx_this.name = name;
            __hx_this.imageUrl = imageUrl;
            __hx_this.isConnected = isConnected;
            __hx_this.onConnectClicked = onConnectClicked;
            __hx_this.onSignOutClicked = onSignOutClicked;
        }
        
        
        public string name;
        
        public string imageUrl;
        
        public bool isConnected;
        
        public global::haxe.lang.Function onConnectClicked;
        
        public global::haxe.lang.Function onSignOutClicked;
        
        /// <summary>
        /// Both callback fields are cast directly and throw InvalidCastException for a value that
        /// is not a Function. The name, image and flag fields are converted with Runtime helpers.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1634106325:
                {
                    this.onSignOutClicked = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 1455235420:
                {
                    this.onConnectClicked = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 24615295:
                {
                    this.isConnected = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 71012052:
                {
                    this.imageUrl = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1224700491:
                {
                    this.name = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1634106325:
                {
                    return this.onSignOutClicked;
                }
                
                
                case 1455235420:
                {
                    return this.onConnectClicked;
                }
                
                
                case 24615295:
                {
                    return this.isConnected;
                }
                
                
                case 71012052:
                {
                    return this.imageUrl;
                }
                
                
                case 1224700491:
                {
                    return this.name;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("onSignOutClicked");
            baseArr.push("onConnectClicked");
            baseArr.push("isConnected");
            baseArr.push("imageUrl");
            baseArr.push("name");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// The smallest row type: it has a single name and no callbacks or flags.
    /// </summary>
    public class SettingsHeaderModel : global::haxe.lang.HxObject
    {
        public SettingsHeaderModel(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        public SettingsHeaderModel(string name) : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.SettingsHeaderModel.__hx_ctor_pf_models_SettingsHeaderModel(this, name);
        }
        
        
        public static void __hx_ctor_pf_models_SettingsHeaderModel(global::lorvinor.models.SettingsHeaderModel __hx_this, string name)
        {
            __hx_this.name = name;
        }
        
        
        public string name;
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1224700491:
                {
                    this.name = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1224700491:
                {
                    return this.name;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("name");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
    
    /// <summary>
    /// Derives from AbstractTableModel rather than HxObject, so it has no dynamic field overrides.
    /// The array is stored by reference, so adding to or removing from the caller's array changes
    /// RowsCount the next time it is read.
    /// </summary>
    public class SettingsListModel : global::Evtero.MVC.AbstractTableModel
    {
        public SettingsListModel(global::Array models)
        {
            this._itemModels = models;
        }
        
        
        /// <summary>
        /// Untyped Array, so elements can be any of the settings models and come back from Data as
        /// object.
        /// </summary>
        public global::Array _itemModels;
        
        public override int RowsCount
        {
            get
            {
                return this._get_RowsCount();
            }
            
        }
        
        
        public override int ColumnsCount
        {
            get
            {
                return this._get_ColumnsCount();
            }
            
        }
        
        
        /// <summary>
        /// Ignores the column and indexes the array by row only. No bounds check happens here, so
        /// an out-of-range row is handled by the Array indexer.
        /// </summary>
        public override object Data(global::Evtero.MVC.Index index)
        {
            return this._itemModels[index.Row];
        }
        
        
        private int _get_RowsCount()
        {
            // Because the array is untyped, length is read through the runtime's numeric field
            // lookup and then truncated to int. Example: four items give 4.0, which becomes 4.
            return ((int) (global::haxe.lang.Runtime.getField_f(this._itemModels, "length", 520590566, true)) );
        }
        
        
        /// <summary>
        /// Fixed at one column because each row is a single model object.
        /// </summary>
        private int _get_ColumnsCount()
        {
            return 1;
        }
        
        
    }
}
