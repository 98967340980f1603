/*
 * Keeps a PlayerSettingsDTO and reads or writes on/off flags in its Notifications array, keyed by
 * an integer notification type. The getter and the setter both scan the array in order and act on
 * the first entry whose type matches. When no entry matches, both append a new entry, so a plain
 * read can also grow the held DTO. getCurrentSettings hands back that same DTO, so callers see
 * every change made through the helper. The override methods at the end let dynamic code find the
 * _settings field and the three methods by name hash.
 */
using System;

namespace lorvinor.logic {
    public class PlayerSettingsHelper : global::haxe.lang.HxObject {
        /// <summary>
        /// Runs no initialisation, so _settings stays null until it is assigned later, for example
        /// through __hx_setField.
        /// </summary>
        public PlayerSettingsHelper(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Moves the constructor body into a static method, which the parameterless EmptyObject
        /// path can skip.
        /// </summary>
        public PlayerSettingsHelper(global::lorvinor.data.dto.PlayerSettingsDTO playerSettings) {
            global::lorvinor.logic.PlayerSettingsHelper.__hx_ctor_pf_logic_PlayerSettingsHelper(this, playerSettings);
        }
        
        
        public static void __hx_ctor_pf_logic_PlayerSettingsHelper(global::lorvinor.logic.PlayerSettingsHelper __hx_this, global::lorvinor.data.dto.PlayerSettingsDTO playerSettings) {
            __hx_this._settings = playerSettings;
        }
        
        
        /// <summary>
        /// Every method reads and writes this one DTO. getCurrentSettings returns the same
        /// reference, so inserts and updates made here show up in the caller's object.
        /// </summary>
        public global::lorvinor.data.dto.PlayerSettingsDTO _settings;
        
        /// <summary>
        /// Returns IsActive from the first entry with a matching NotificationType. If none matches,
        /// it returns true and appends an entry holding true. Example: with entries [{3, false}],
        /// getOptionValue(3) returns false; getOptionValue(5) returns true and leaves two entries,
        /// so the next getOptionValue(5) finds the stored entry.
        /// </summary>
        public virtual bool getOptionValue(int optionType) {
            bool result = true;
            bool isFound = false;
            {
                int _g = 0;
                // The loop stops at the first match, so a later entry with the same type is never
                // read.
                global::Array<object> _g1 = this._settings.Notifications;
                while (_g < _g1.length) {
                    global::lorvinor.data.dto.PlayerSettingDTO playerSettingDTO = ((global::lorvinor.data.dto.PlayerSettingDTO) (_g1[_g]) );
                    _g++;
                    if (playerSettingDTO.NotificationType == optionType) {
                        isFound = true;
                        result = playerSettingDTO.IsActive;
                        break;
                    }
                    
                }
                
            }
            
            // This is the only step where a read changes the settings. An empty Notifications
            // array gains one entry for each distinct type that is queried.
            if (!isFound) {
                this._settings.Notifications.push(global::lorvinor.data.dto.PlayerSettingDTO.create(optionType, result));
            }
            
            return result;
        }
        
        
        /// <summary>
        /// Uses the same first-match scan as getOptionValue but writes value into the entry. A
        /// missing type is appended with value instead of the default true, so setOptionValue(7,
        /// false) on an empty list stores {7, false}.
        /// </summary>
        public virtual void setOptionValue(int optionType, bool value) {
            bool isFound = false;
            {
                int _g = 0;
                global::Array<object> _g1 = this._settings.Notifications;
                while (_g < _g1.length) {
                    global::lorvinor.data.dto.PlayerSettingDTO playerSettingDTO = ((global::lorvinor.data.dto.PlayerSettingDTO) (_g1[_g]) );
                    _g++;
                    if (playerSettingDTO.NotificationType == optionType) {
                        isFound = true;
                        playerSettingDTO.IsActive = value;
                        break;
                    }
                    
                }
                
            }
            
            if (!isFound) {
                this._settings.Notifications.push(global::lorvinor.data.dto.PlayerSettingDTO.create(optionType, value));
            }
            
        }
        
        
        /// <summary>
        /// Returns the held DTO itself, including any entries that getOptionValue or setOptionValue
        /// have added.
        /// </summary>
        public virtual global::lorvinor.data.dto.PlayerSettingsDTO getCurrentSettings() {
            return this._settings;
        }
        
        
        /// <summary>
        /// The matched hash is the one __hx_getField answers with _settings, so a dynamic write to
        /// that field replaces the held DTO. Every other field name goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
            unchecked {
                #pragma warning disable 162
                if (((int) (hash) ) == 1389589570) {
                    this._settings = ((global::lorvinor.data.dto.PlayerSettingsDTO) (@value) );
                    return @value;
                }
                
                #pragma warning restore 162
            }
            
            return base.__hx_setField(@field, hash, @value, handleProperties);
        }
        
        
        /// <summary>
        /// A hash for one of the three method names returns a Closure bound to this instance, which
        /// can be invoked later. The _settings hash returns the current DTO.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #pragma warning disable 162
                switch (hash) {
                    case 307549766:
                    {
                        return new global::haxe.lang.Closure(this, "getCurrentSettings", 307549766);
                    }
                    
                    
                    case 2077077306:
                    {
                        return new global::haxe.lang.Closure(this, "setOptionValue", 2077077306);
                    }
                    
                    
                    case 1538115270:
                    {
                        return new global::haxe.lang.Closure(this, "getOptionValue", 1538115270);
                    }
                    
                    
                    case 1389589570:
                    {
                        return this._settings;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
                #pragma warning restore 162
            }
        }
        
        
        /// <summary>
        /// Dynamic arguments go through Runtime.toInt and Runtime.toBool before the typed call.
        /// setOptionValue returns nothing, so its case breaks out and the method returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                #pragma warning disable 162
                switch (hash) {
                    case 307549766:
                    {
                        return this.getCurrentSettings();
                    }
                    
                    
                    case 2077077306:
                    {
                        this.setOptionValue(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ));
                        break;
                    }
                    
                    
                    case 1538115270:
                    {
                        return this.getOptionValue(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
                #pragma warning restore 162
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Adds the single field name declared here, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                #pragma warning disable 162
                baseArr.push("_settings");
                #pragma warning restore 162
            }
            
            base.__hx_getFields(baseArr);
        }
        
    }
}
