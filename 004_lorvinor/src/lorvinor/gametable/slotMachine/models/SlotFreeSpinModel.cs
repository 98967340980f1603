/*
 * Keeps the count of free spins left for the slot machine in step with the start-game model and
 * with spins the player makes. On construction it subscribes to the start model's
 * startGameInfoChanged signal and runs the same handler at once, so the count reflects any info
 * that already exists. Every change, whether from new start info or from a spin, goes through
 * setFreeSpinCount, which emits freeSpinCountChanged only when the value actually differs. Dispose
 * detaches the subscription taken in the constructor.
 */
namespace lorvinor.gametable.slotMachine.models {
    public class SlotFreeSpinModel : haxe.lang.HxObject, hxautofac.IInjectable, System.IDisposable, ISlotFreeSpinModel, haxe.lang.IHxObject {
        /// <summary>
        /// Free spins remaining; starts at 0 and is replaced from the start info whenever that info
        /// changes.
        /// </summary>
        public int freeSpinCount;
        public momo.signals.SignalBase0 freeSpinCountChanged;
        public ISlotMachineStartGameModel _startGameModel;

        public SlotFreeSpinModel(haxe.lang.EmptyObject empty) {
        }

        public SlotFreeSpinModel(ISlotMachineStartGameModel startGameModel) {
            __hx_ctor_pf_gametable_slotMachine_models_SlotFreeSpinModel(this, startGameModel);
        }

        /// <summary>
        /// Creates the signal and zeroes the count before subscribing and seeding, because the
        /// seeding call reaches setFreeSpinCount, which reads freeSpinCount as the old value and
        /// emits on freeSpinCountChanged; with start info reporting 5 spins, the count goes from 0
        /// to 5 and one emit fires.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_models_SlotFreeSpinModel(SlotFreeSpinModel __hx_this, ISlotMachineStartGameModel startGameModel) {
            __hx_this.freeSpinCountChanged = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.freeSpinCount = 0;
            __hx_this._startGameModel = startGameModel;
            ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(__hx_this._startGameModel, "startGameInfoChanged", 1592893714, true)).add(new haxe.lang.Closure(__hx_this, "onStartGameInfoChanged", 133519313));
            __hx_this.onStartGameInfoChanged();
        }

        /// <summary>
        /// Removes a freshly built closure over this object and the onStartGameInfoChanged method,
        /// the same pairing the constructor added.
        /// </summary>
        public virtual void Dispose() {
            ((momo.signals.SignalBase0)haxe.lang.Runtime.getField(_startGameModel, "startGameInfoChanged", 1592893714, true)).remove(new haxe.lang.Closure(this, "onStartGameInfoChanged", 133519313));
        }

        public virtual void onSpin() {
            decreaseFreeSpinCount();
        }

        /// <summary>
        /// Stops at zero: with a count of 1 a spin sets 0 and emits, while a further spin at 0
        /// changes nothing and emits nothing.
        /// </summary>
        public virtual void decreaseFreeSpinCount() {
            if (freeSpinCount > 0) {
                setFreeSpinCount(freeSpinCount - 1);
            }
        }

        /// <summary>
        /// A null startGameInfo resets the count to 0 rather than keeping the previous value;
        /// otherwise the info's freeSpinsCount replaces the count outright, discarding any
        /// decrements made since the last change.
        /// </summary>
        public virtual void onStartGameInfoChanged() {
            if ((SlotGameStartInfo)haxe.lang.Runtime.getField(_startGameModel, "startGameInfo", 916233218, true) != null) {
                setFreeSpinCount(((SlotGameStartInfo)haxe.lang.Runtime.getField(_startGameModel, "startGameInfo", 916233218, true)).freeSpinsCount);
                return;
            }
            setFreeSpinCount(0);
        }

        /// <summary>
        /// Stores count as given with no range check, negatives included, and compares it with the
        /// prior value so listeners hear only real changes; setting 3 when the count is already 3
        /// emits nothing.
        /// </summary>
        public virtual void setFreeSpinCount(int count) {
            int before = freeSpinCount;
            freeSpinCount = count;
            if (before != freeSpinCount) {
                freeSpinCountChanged.emit();
            }
        }

        /// <summary>
        /// The double is cast to int, which truncates toward zero, so 2.9 is stored as 2.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            if (hash == 411664737) {
                freeSpinCount = (int)value;
                return value;
            }
            return base.__hx_setField_f(@field, hash, value, handleProperties);
        }

        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 705571380:
                _startGameModel = (ISlotMachineStartGameModel)value;
                return value;
            case 743683475:
                freeSpinCountChanged = (momo.signals.SignalBase0)value;
                return value;
            case 411664737:
                freeSpinCount = haxe.lang.Runtime.toInt(value);
                return value;
            default:
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 1491867743:
                return new haxe.lang.Closure(this, "setFreeSpinCount", 1491867743);
            case 133519313:
                return new haxe.lang.Closure(this, "onStartGameInfoChanged", 133519313);
            case 814619171:
                return new haxe.lang.Closure(this, "decreaseFreeSpinCount", 814619171);
            case 1860364929:
                return new haxe.lang.Closure(this, "onSpin", 1860364929);
            case 144550015:
                return new haxe.lang.Closure(this, "Dispose", 144550015);
            case 705571380:
                return _startGameModel;
            case 743683475:
                return freeSpinCountChanged;
            case 411664737:
                return freeSpinCount;
            default:
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            if (hash == 411664737) {
                return freeSpinCount;
            }
            return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
        }

        /// <summary>
        /// Runs the matching method by hash; setFreeSpinCount takes its count from the first
        /// dynamic argument, and every method dispatched here returns null to the caller.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, Array dynargs) {
            switch (hash) {
            case 1491867743:
                setFreeSpinCount(haxe.lang.Runtime.toInt(dynargs[0]));
                break;
            case 133519313:
                onStartGameInfoChanged();
                break;
            case 814619171:
                decreaseFreeSpinCount();
                break;
            case 1860364929:
                onSpin();
                break;
            case 144550015:
                Dispose();
                break;
            default:
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            return null;
        }

        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("_startGameModel");
            baseArr.push("freeSpinCountChanged");
            baseArr.push("freeSpinCount");
            base.__hx_getFields(baseArr);
        }
    }
}
