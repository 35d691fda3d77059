namespace ShineOn.Rtl {
}
