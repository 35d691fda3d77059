using ShineOn.Rtl;

namespace ShineOn.Rtl {
}
