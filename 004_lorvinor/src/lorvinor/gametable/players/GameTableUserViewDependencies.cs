 /*
  * Injectable holder for three services: the default seat dependencies, the Vibrator and the
  * player model. The three-argument constructor hands them to the static initializer, which
  * assigns them. Reflective access reads and writes the same three fields by name hash through
  * __hx_getField and __hx_setField, and __hx_getFields lists their names. Any other field goes to
  * the base HxObject.
  */
 namespace lorvinor.gametable.players{
 /// <summary>
 /// Holds the user seat's injected services. The empty-object constructor skips assignment, so all
 /// fields stay null.
 /// </summary>
 public class GameTableUserViewDependencies : haxe.lang.HxObject, hxautofac.IInjectable
   {
       			/// <summary>
       			/// Creates the object without assigning anything; the fields can be filled later,
       			/// directly or through __hx_setField.
       			/// </summary>
       			public GameTableUserViewDependencies(haxe.lang.EmptyObject empty)
       			{
       			}
       			
       			
       			/// <summary>
       			/// No argument is checked, so a null passed in is stored as given.
       			/// </summary>
       			public GameTableUserViewDependencies(lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies defaultPlayerViewDependencies, lorvinor.service.Vibrator vibrator, lorvinor.gametable.players.IPlayerModel playerModel) {
       				lorvinor.gametable.players.GameTableUserViewDependencies.__hx_ctor_pf_gametable_players_GameTableUserViewDependencies(this, defaultPlayerViewDependencies, vibrator, playerModel);
       			}
       			
       			
       			public static   void __hx_ctor_pf_gametable_players_GameTableUserViewDependencies(lorvinor.gametable.players.GameTableUserViewDependencies __hx_this, lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies defaultPlayerViewDependencies, lorvinor.service.Vibrator vibrator, lorvinor.gametable.players.IPlayerModel playerModel) {
       				__hx_this.defaultPlayerViewDependencies = defaultPlayerViewDependencies;
       				__hx_this.vibrator = vibrator;
       				__hx_this.playerModel = playerModel;
       			}
       			
       			
       			/// <summary>
       			/// Dynamic field writes are matched by field-name hash. The cases must stay in step
       			/// with __hx_getField and __hx_getFields, and unknown hashes fall through to the
       			/// base class.
       			/// </summary>
       			public  override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
       			    // Each case casts value to the field's type before storing it. A value of
       			    // another type fails the cast and is not stored, while null is stored.
       			    switch (hash) {
       					case 2125194777:
       					{
       						this.vibrator = ((lorvinor.service.Vibrator) (value) );
       						// The value just written is returned, the same object the caller
       						// passed in.
       						return value;
       					}
       					
       					
       					case 140580112:
       					{
       						this.defaultPlayerViewDependencies = ((lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies) (value) );
       						return value;
       					}
       					
       					
       					case 322357384:
       					{
       						this.playerModel = ((lorvinor.gametable.players.IPlayerModel) (value) );
       						return value;
       					}
       					
       					
       					default:
       					{
       						return base.__hx_setField(field, hash, value, handleProperties);
       					}
       					
       				}
       				
       			}
       			
       			
       			/// <summary>
       			/// Dynamic reads use the same hashes as __hx_setField.
       			/// </summary>
       			public  override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
       			    // Each case returns the field as it stands, null included, and ignores
       			    // throwErrors and isCheck. Those flags only take effect on the base path.
       			    switch (hash) {
       					case 322357384:
       					{
       						return this.playerModel;
       					}
       					
       					
       					case 2125194777:
       					{
       						return this.vibrator;
       					}
       					
       					
       					case 140580112:
       					{
       						return this.defaultPlayerViewDependencies;
       					}
       					
       					
       					default:
       					{
       						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
       					}
       					
       				}
       				
       			}
       			
       			
       			/// <summary>
       			/// Lists this class's fields before appending the base fields.
       			/// </summary>
       			public  override   void __hx_getFields(Array<object> baseArr) {
       				// Each name pushed here must hash to the key its case uses in __hx_getField;
       				// otherwise a lookup by that name misses and falls to the base class.
       				baseArr.push("playerModel");
       				baseArr.push("vibrator");
       				baseArr.push("defaultPlayerViewDependencies");
       				// Base fields are added after this class's three names.
       				base.__hx_getFields(baseArr);
       			}
       			
       			
       			public   lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies defaultPlayerViewDependencies;
       			
       			public   lorvinor.service.Vibrator vibrator;
       			
       			public   lorvinor.gametable.players.IPlayerModel playerModel;
       		}
   }
