/*
 * Adds one int element to a bit set kept in the TSysCharSet struct, storing element e as bit e &
 * 63 of the member chosen by the block e / 64. Set turns the element into a one-bit ulong mask and
 * a block number. A switch with labels 0 to 1023 then picks the member for that block and ORs the
 * mask into it, so valid elements run from 0 to 65535 and bits already set stay set. Any other
 * block, which covers every negative element and every element above 65535, reaches the default
 * branch and throws ArgumentOutOfRangeException before any member is written. Because TSysCharSet
 * is a struct, Set changes the storage it is called on, so a call on a copy leaves the original
 * unchanged.
 */
namespace ShineOn.Rtl {
    public partial struct TSysCharSet {
        /// <summary>
        /// Set has no return value and signals failure only by throwing, so a caller cannot tell
        /// whether the element was already present: OR-ing a bit that is already set leaves the
        /// member as it was. Elements in the same block share one member. Set(0) and Set(64) both
        /// build mask 1 but write different members, cn for block 0 and co for block 1, while
        /// Set(0) and Set(63) both write cn, at bits 0 and 63. Both locals come from the same
        /// unchanged argument before the switch, so the order of those two assignments does not
        /// matter.
        /// </summary>
        public void Set(int aElement) {
            // Both locals are ulong. mask holds one set bit at the element's position. block holds
            // the block number, which is at most 67108863 for any int input.
            ulong mask, block;
            // The bit within the block is the low six bits of the element, 0 to 63. For element
            // 130, 130 & 63 = 2 and the mask is 1UL << 2 = 4. The shifted value must stay 1UL.
            // With a plain int 1, C# masks the shift count to five bits and the result is 32 bits
            // wide. Element 1000 needs bit 40, and 1 << 40 as an int gives 1 << 8 = 256, so the
            // wrong element would be set. A negative element still gets a position in range here
            // and is then rejected by the block check.
            mask = 1UL << (aElement & 63);
            // The cast to uint comes before the division, so the division is unsigned. Without it,
            // C# integer division truncates toward zero, so -1 / 64 would give block 0 while -1 &
            // 63 gives bit 63, and Set(-1) would add element 63 to cn instead of throwing. With
            // the cast, every negative input becomes at least 2147483648, which gives a block of
            // at least 33554432, and lands on the default branch. For element 130 the block is 130
            // / 64 = 2, which the switch sends to cp.
            block = (uint) aElement / 64;
            // The largest possible block is 67108863, from element -1. So every element outside 0
            // to 65535 lands on the default branch and never on a valid case label.
            switch (block) {
                // Block 0 holds elements 0 to 63. Element 0 gives mask 1, and element 63 gives
                // mask 9223372036854775808, the top bit of the ulong. Because the mask is
                // unsigned, that value is a plain positive number and not a negative sign bit.
                // Each label is an int constant compared against the ulong block, so every label
                // must stay non-negative: a negative constant has no implicit conversion to ulong,
                // and the switch would not compile.
                case 0:
                    // The OR adds the element without touching the other 63 bits of the member. If
                    // cn is 5, holding elements 0 and 2, then Set(1) makes it 5 | 2 = 7. A second
                    // Set(2) gives 7 | 4 = 7 again, so repeated calls with the same element leave
                    // the set unchanged. Set never clears a bit; every branch only ORs.
                    cn |= mask;
                    break;
                // Block 1 holds elements 64 to 127, because 64 / 64 = 1 and 127 / 64 = 1. Element
                // 65 gives 65 & 63 = 1 and a mask of 2, so Set(65) ORs 2 into co. The low six bits
                // of an element give its position and the remaining bits give its block, so each
                // element maps to exactly one label and one bit.
                case 1:
                    co |= mask;
                    break;
                // Block 2 holds elements 128 to 191. Element 130, whose mask of 4 is worked out
                // above the mask assignment, reaches this label because 130 / 64 = 2, so its bit
                // lands in cp and not in cn or co. Element 191 gives 191 & 63 = 63 and sets the
                // top bit of cp, and element 192 already belongs to block 3.
                case 2:
                    cp |= mask;
                    break;
                case 3:
                    cq |= mask;
                    break;
                case 4:
                    cr |= mask;
                    break;
                case 5:
                    cs |= mask;
                    break;
                case 6:
                    ct |= mask;
                    break;
                case 7:
                    cu |= mask;
                    break;
                case 8:
                    cv |= mask;
                    break;
                case 9:
                    cw |= mask;
                    break;
                case 10:
                    cx |= mask;
                    break;
                case 11:
                    cy |= mask;
                    break;
                case 12:
                    cz |= mask;
                    break;
                // Block 13 holds elements 832 to 895 and writes da. The member names run cn, co,
                // cp and onward to cz at label 12, then continue with da here. The names follow
                // the order of the labels, but the label, not the spelling of the name, is what
                // fixes which block a member stores.
                case 13:
                    da |= mask;
                    break;
                case 14:
                    db |= mask;
                    break;
                // Element 1000 comes here: 1000 / 64 = 15 and 1000 & 63 = 40, so Set(1000) ORs 1UL
                // << 40 = 1099511627776 into dc. Block 15 covers elements 960 to 1023. Set(960)
                // gives mask 1 in the same member, and Set(1023) gives the top-bit mask
                // 9223372036854775808.
                case 15:
                    dc |= mask;
                    break;
                case 16:
                    dd |= mask;
                    break;
                case 17:
                    de |= mask;
                    break;
                case 18:
                    df |= mask;
                    break;
                case 19:
                    dg |= mask;
                    break;
                case 20:
                    dh |= mask;
                    break;
                case 21:
                    di |= mask;
                    break;
                case 22:
                    dj |= mask;
                    break;
                case 23:
                    dk |= mask;
                    break;
                case 24:
                    dl |= mask;
                    break;
                case 25:
                    dm |= mask;
                    break;
                case 26:
                    dn |= mask;
                    break;
                // Block 27 holds elements 1728 to 1791 and writes dp. The label just before writes
                // dn, so there is no member named do between them. Counting letters upward from cn
                // would therefore put block 27 on the wrong name. To find the member for a block,
                // read it from the label rather than work it out from the alphabet.
                case 27:
                    dp |= mask;
                    break;
                case 28:
                    dq |= mask;
                    break;
                case 29:
                    dr |= mask;
                    break;
                case 30:
                    ds |= mask;
                    break;
                // Block 31 covers elements 1984 to 2047, and 2047 is the largest element whose
                // value fits in 11 bits. Set(2047) gives 2047 & 63 = 63 and sets the top bit of
                // dt. Set(1990) gives 1990 - 1984 = 6 and a mask of 64 in the same member.
                case 31:
                    dt |= mask;
                    break;
                // Element 2048 begins block 32 with bit 0 and mask 1 in du. Element 2050 gives
                // 2050 & 63 = 2 and mask 4. Block boundaries are plain quotients, so nothing in
                // Set treats a power of two specially: the switch simply compares the block number
                // against each label.
                case 32:
                    du |= mask;
                    break;
                case 33:
                    dv |= mask;
                    break;
                case 34:
                    dw |= mask;
                    break;
                case 35:
                    dx |= mask;
                    break;
                case 36:
                    dy |= mask;
                    break;
                case 37:
                    dz |= mask;
                    break;
                case 38:
                    ea |= mask;
                    break;
                case 39:
                    eb |= mask;
                    break;
                case 40:
                    ec |= mask;
                    break;
                case 41:
                    ed |= mask;
                    break;
                case 42:
                    ee |= mask;
                    break;
                case 43:
                    ef |= mask;
                    break;
                case 44:
                    eg |= mask;
                    break;
                case 45:
                    eh |= mask;
                    break;
                case 46:
                    ei |= mask;
                    break;
                case 47:
                    ej |= mask;
                    break;
                case 48:
                    ek |= mask;
                    break;
                case 49:
                    el |= mask;
                    break;
                case 50:
                    em |= mask;
                    break;
                case 51:
                    en |= mask;
                    break;
                case 52:
                    eo |= mask;
                    break;
                case 53:
                    ep |= mask;
                    break;
                case 54:
                    eq |= mask;
                    break;
                case 55:
                    er |= mask;
                    break;
                case 56:
                    es |= mask;
                    break;
                case 57:
                    et |= mask;
                    break;
                case 58:
                    eu |= mask;
                    break;
                case 59:
                    ev |= mask;
                    break;
                case 60:
                    ew |= mask;
                    break;
                case 61:
                    ex |= mask;
                    break;
                case 62:
                    ey |= mask;
                    break;
                // Block 63 holds elements 4032 to 4095, the last block whose elements fit in 12
                // bits. Element 4095 gives bit 63 and mask 9223372036854775808 in ez. The next
                // label starts the f names with fa, and the mapping continues one block per label
                // without any change in how mask or block is computed.
                case 63:
                    ez |= mask;
                    break;
                // Element 4096 is the first element of block 64: 4096 / 64 = 64 and 4096 & 63 = 0,
                // so Set(4096) ORs mask 1 into fa. Block 64 ends at element 4159, which gives bit
                // 63. Element 4100 gives 4100 - 4096 = 4 and mask 16.
                case 64:
                    fa |= mask;
                    break;
                case 65:
                    fb |= mask;
                    break;
                case 66:
                    fc |= mask;
                    break;
                case 67:
                    fd |= mask;
                    break;
                case 68:
                    fe |= mask;
                    break;
                case 69:
                    ff |= mask;
                    break;
                case 70:
                    fg |= mask;
                    break;
                case 71:
                    fh |= mask;
                    break;
                case 72:
                    fi |= mask;
                    break;
                case 73:
                    fj |= mask;
                    break;
                case 74:
                    fk |= mask;
                    break;
                case 75:
                    fl |= mask;
                    break;
                case 76:
                    fm |= mask;
                    break;
                case 77:
                    fn |= mask;
                    break;
                case 78:
                    fo |= mask;
                    break;
                case 79:
                    fp |= mask;
                    break;
                case 80:
                    fq |= mask;
                    break;
                case 81:
                    fr |= mask;
                    break;
                // Block 82 holds elements 5248 to 5311 and writes ft. The label before writes fr,
                // so no member named fs sits between them. This is another gap in the run of
                // names, so the member for any block further on has to be read from its label.
                case 82:
                    ft |= mask;
                    break;
                case 83:
                    fu |= mask;
                    break;
                case 84:
                    fv |= mask;
                    break;
                case 85:
                    fw |= mask;
                    break;
                case 86:
                    fx |= mask;
                    break;
                case 87:
                    fy |= mask;
                    break;
                case 88:
                    fz |= mask;
                    break;
                case 89:
                    ga |= mask;
                    break;
                case 90:
                    gb |= mask;
                    break;
                case 91:
                    gc |= mask;
                    break;
                case 92:
                    gd |= mask;
                    break;
                case 93:
                    ge |= mask;
                    break;
                case 94:
                    gf |= mask;
                    break;
                case 95:
                    gg |= mask;
                    break;
                case 96:
                    gh |= mask;
                    break;
                case 97:
                    gi |= mask;
                    break;
                case 98:
                    gj |= mask;
                    break;
                case 99:
                    gk |= mask;
                    break;
                // Block 100 covers elements 6400 to 6463. Element 6400 gives bit 0 in gl, and
                // element 6463 = 100 * 64 + 63 gives the top-bit mask. Set(6420) gives 6420 - 6400
                // = 20 and mask 1048576, which is 1UL << 20.
                case 100:
                    gl |= mask;
                    break;
                case 101:
                    gm |= mask;
                    break;
                case 102:
                    gn |= mask;
                    break;
                case 103:
                    go |= mask;
                    break;
                case 104:
                    gp |= mask;
                    break;
                case 105:
                    gq |= mask;
                    break;
                case 106:
                    gr |= mask;
                    break;
                case 107:
                    gs |= mask;
                    break;
                case 108:
                    gt |= mask;
                    break;
                case 109:
                    gu |= mask;
                    break;
                case 110:
                    gv |= mask;
                    break;
                case 111:
                    gw |= mask;
                    break;
                case 112:
                    gx |= mask;
                    break;
                case 113:
                    gy |= mask;
                    break;
                case 114:
                    gz |= mask;
                    break;
                case 115:
                    ha |= mask;
                    break;
                case 116:
                    hb |= mask;
                    break;
                case 117:
                    hc |= mask;
                    break;
                case 118:
                    hd |= mask;
                    break;
                case 119:
                    he |= mask;
                    break;
                case 120:
                    hf |= mask;
                    break;
                case 121:
                    hg |= mask;
                    break;
                case 122:
                    hh |= mask;
                    break;
                case 123:
                    hi |= mask;
                    break;
                case 124:
                    hj |= mask;
                    break;
                case 125:
                    hk |= mask;
                    break;
                case 126:
                    hl |= mask;
                    break;
                // Block 127 covers elements 8128 to 8191, so the highest element kept in hm is
                // 8191 = 127 * 64 + 63. For that element 8191 & 63 = 63 and the mask is
                // 9223372036854775808. The next label, 128, begins at element 8192.
                case 127:
                    hm |= mask;
                    break;
                case 128:
                    hn |= mask;
                    break;
                case 129:
                    ho |= mask;
                    break;
                case 130:
                    hp |= mask;
                    break;
                case 131:
                    hq |= mask;
                    break;
                case 132:
                    hr |= mask;
                    break;
                case 133:
                    hs |= mask;
                    break;
                case 134:
                    ht |= mask;
                    break;
                case 135:
                    hu |= mask;
                    break;
                case 136:
                    hv |= mask;
                    break;
                case 137:
                    hw |= mask;
                    break;
                case 138:
                    hx |= mask;
                    break;
                case 139:
                    hy |= mask;
                    break;
                case 140:
                    hz |= mask;
                    break;
                case 141:
                    ia |= mask;
                    break;
                case 142:
                    ib |= mask;
                    break;
                case 143:
                    ic |= mask;
                    break;
                case 144:
                    id |= mask;
                    break;
                case 145:
                    ie |= mask;
                    break;
                // Block 146 holds elements 9344 to 9407 and writes ig. The label before writes ie,
                // so there is no member named if. Element 9350 gives 9350 / 64 = 146 and 9350 & 63
                // = 6, so Set(9350) ORs 64 into ig.
                case 146:
                    ig |= mask;
                    break;
                case 147:
                    ih |= mask;
                    break;
                case 148:
                    ii |= mask;
                    break;
                case 149:
                    ij |= mask;
                    break;
                case 150:
                    ik |= mask;
                    break;
                case 151:
                    il |= mask;
                    break;
                case 152:
                    im |= mask;
                    break;
                // Block 153, elements 9792 to 9855, writes io. The label before writes im, with no
                // member named in between them. For element 9800, 9800 - 9792 = 8, so the mask is
                // 1UL << 8 = 256, and the other 63 bits of io keep their values.
                case 153:
                    io |= mask;
                    break;
                case 154:
                    ip |= mask;
                    break;
                case 155:
                    iq |= mask;
                    break;
                case 156:
                    ir |= mask;
                    break;
                // Block 157 holds elements 10048 to 10111 and writes it, following ir at the
                // previous label, so no member named is appears. Element 10111 = 157 * 64 + 63
                // gives the top-bit mask, and element 10048 gives mask 1.
                case 157:
                    it |= mask;
                    break;
                case 158:
                    iu |= mask;
                    break;
                case 159:
                    iv |= mask;
                    break;
                case 160:
                    iw |= mask;
                    break;
                case 161:
                    ix |= mask;
                    break;
                case 162:
                    iy |= mask;
                    break;
                case 163:
                    iz |= mask;
                    break;
                case 164:
                    ja |= mask;
                    break;
                case 165:
                    jb |= mask;
                    break;
                case 166:
                    jc |= mask;
                    break;
                case 167:
                    jd |= mask;
                    break;
                case 168:
                    je |= mask;
                    break;
                case 169:
                    jf |= mask;
                    break;
                case 170:
                    jg |= mask;
                    break;
                case 171:
                    jh |= mask;
                    break;
                case 172:
                    ji |= mask;
                    break;
                case 173:
                    jj |= mask;
                    break;
                case 174:
                    jk |= mask;
                    break;
                case 175:
                    jl |= mask;
                    break;
                case 176:
                    jm |= mask;
                    break;
                case 177:
                    jn |= mask;
                    break;
                case 178:
                    jo |= mask;
                    break;
                case 179:
                    jp |= mask;
                    break;
                case 180:
                    jq |= mask;
                    break;
                case 181:
                    jr |= mask;
                    break;
                case 182:
                    js |= mask;
                    break;
                case 183:
                    jt |= mask;
                    break;
                case 184:
                    ju |= mask;
                    break;
                case 185:
                    jv |= mask;
                    break;
                case 186:
                    jw |= mask;
                    break;
                case 187:
                    jx |= mask;
                    break;
                case 188:
                    jy |= mask;
                    break;
                case 189:
                    jz |= mask;
                    break;
                case 190:
                    ka |= mask;
                    break;
                case 191:
                    kb |= mask;
                    break;
                case 192:
                    kc |= mask;
                    break;
                case 193:
                    kd |= mask;
                    break;
                case 194:
                    ke |= mask;
                    break;
                case 195:
                    kf |= mask;
                    break;
                case 196:
                    kg |= mask;
                    break;
                case 197:
                    kh |= mask;
                    break;
                case 198:
                    ki |= mask;
                    break;
                case 199:
                    kj |= mask;
                    break;
                // Element 12840 reaches block 200: 12840 / 64 = 200 and 12840 - 12800 = 40, so the
                // mask is 1UL << 40 = 1099511627776 in kk. This is the same bit position as
                // element 1000 in dc, because 12840 and 1000 share the low six bits 40. Block 200
                // spans elements 12800 to 12863.
                case 200:
                    kk |= mask;
                    break;
                case 201:
                    kl |= mask;
                    break;
                case 202:
                    km |= mask;
                    break;
                case 203:
                    kn |= mask;
                    break;
                case 204:
                    ko |= mask;
                    break;
                case 205:
                    kp |= mask;
                    break;
                case 206:
                    kq |= mask;
                    break;
                case 207:
                    kr |= mask;
                    break;
                case 208:
                    ks |= mask;
                    break;
                case 209:
                    kt |= mask;
                    break;
                case 210:
                    ku |= mask;
                    break;
                case 211:
                    kv |= mask;
                    break;
                case 212:
                    kw |= mask;
                    break;
                case 213:
                    kx |= mask;
                    break;
                case 214:
                    ky |= mask;
                    break;
                case 215:
                    kz |= mask;
                    break;
                case 216:
                    la |= mask;
                    break;
                case 217:
                    lb |= mask;
                    break;
                case 218:
                    lc |= mask;
                    break;
                case 219:
                    ld |= mask;
                    break;
                case 220:
                    le |= mask;
                    break;
                case 221:
                    lf |= mask;
                    break;
                case 222:
                    lg |= mask;
                    break;
                case 223:
                    lh |= mask;
                    break;
                case 224:
                    li |= mask;
                    break;
                case 225:
                    lj |= mask;
                    break;
                case 226:
                    lk |= mask;
                    break;
                case 227:
                    ll |= mask;
                    break;
                case 228:
                    lm |= mask;
                    break;
                case 229:
                    ln |= mask;
                    break;
                case 230:
                    lo |= mask;
                    break;
                case 231:
                    lp |= mask;
                    break;
                case 232:
                    lq |= mask;
                    break;
                case 233:
                    lr |= mask;
                    break;
                case 234:
                    ls |= mask;
                    break;
                case 235:
                    lt |= mask;
                    break;
                case 236:
                    lu |= mask;
                    break;
                case 237:
                    lv |= mask;
                    break;
                case 238:
                    lw |= mask;
                    break;
                case 239:
                    lx |= mask;
                    break;
                case 240:
                    ly |= mask;
                    break;
                case 241:
                    lz |= mask;
                    break;
                case 242:
                    ma |= mask;
                    break;
                case 243:
                    mb |= mask;
                    break;
                case 244:
                    mc |= mask;
                    break;
                case 245:
                    md |= mask;
                    break;
                case 246:
                    me |= mask;
                    break;
                case 247:
                    mf |= mask;
                    break;
                case 248:
                    mg |= mask;
                    break;
                case 249:
                    mh |= mask;
                    break;
                case 250:
                    mi |= mask;
                    break;
                case 251:
                    mj |= mask;
                    break;
                case 252:
                    mk |= mask;
                    break;
                case 253:
                    ml |= mask;
                    break;
                case 254:
                    mm |= mask;
                    break;
                // Block 255 covers elements 16320 to 16383. Element 16383 is 255 * 64 + 63 and
                // sets the top bit of mn. The next label starts block 256 at element 16384. The
                // block number then needs nine bits, which makes no difference here because the
                // switch compares full ulong values.
                case 255:
                    mn |= mask;
                    break;
                // Element 16384 lands here with bit 0: 16384 / 64 = 256 and 16384 & 63 = 0.
                // Element 16400 gives 16400 - 16384 = 16 and mask 65536 in mo. The last element of
                // this block is 16447.
                case 256:
                    mo |= mask;
                    break;
                case 257:
                    mp |= mask;
                    break;
                case 258:
                    mq |= mask;
                    break;
                case 259:
                    mr |= mask;
                    break;
                case 260:
                    ms |= mask;
                    break;
                case 261:
                    mt |= mask;
                    break;
                case 262:
                    mu |= mask;
                    break;
                case 263:
                    mv |= mask;
                    break;
                case 264:
                    mw |= mask;
                    break;
                case 265:
                    mx |= mask;
                    break;
                case 266:
                    my |= mask;
                    break;
                case 267:
                    mz |= mask;
                    break;
                case 268:
                    na |= mask;
                    break;
                case 269:
                    nb |= mask;
                    break;
                case 270:
                    nc |= mask;
                    break;
                case 271:
                    nd |= mask;
                    break;
                case 272:
                    ne |= mask;
                    break;
                case 273:
                    nf |= mask;
                    break;
                case 274:
                    ng |= mask;
                    break;
                case 275:
                    nh |= mask;
                    break;
                case 276:
                    ni |= mask;
                    break;
                case 277:
                    nj |= mask;
                    break;
                case 278:
                    nk |= mask;
                    break;
                case 279:
                    nl |= mask;
                    break;
                case 280:
                    nm |= mask;
                    break;
                case 281:
                    nn |= mask;
                    break;
                case 282:
                    no |= mask;
                    break;
                case 283:
                    np |= mask;
                    break;
                case 284:
                    nq |= mask;
                    break;
                case 285:
                    nr |= mask;
                    break;
                case 286:
                    ns |= mask;
                    break;
                case 287:
                    nt |= mask;
                    break;
                case 288:
                    nu |= mask;
                    break;
                case 289:
                    nv |= mask;
                    break;
                case 290:
                    nw |= mask;
                    break;
                case 291:
                    nx |= mask;
                    break;
                case 292:
                    ny |= mask;
                    break;
                case 293:
                    nz |= mask;
                    break;
                case 294:
                    oa |= mask;
                    break;
                case 295:
                    ob |= mask;
                    break;
                case 296:
                    oc |= mask;
                    break;
                case 297:
                    od |= mask;
                    break;
                case 298:
                    oe |= mask;
                    break;
                case 299:
                    of |= mask;
                    break;
                // Block 300 covers elements 19200 to 19263 and writes og. Element 19263 sets the
                // top bit. The next few labels leave gaps in the names, so members near here are
                // the easiest to confuse when reading the table by eye.
                case 300:
                    og |= mask;
                    break;
                case 301:
                    oh |= mask;
                    break;
                case 302:
                    oi |= mask;
                    break;
                case 303:
                    oj |= mask;
                    break;
                case 304:
                    ok |= mask;
                    break;
                case 305:
                    ol |= mask;
                    break;
                case 306:
                    om |= mask;
                    break;
                // Blocks 307, 308 and 309 write oo, oq and os. From om at block 306 the next three
                // names each move two letters on instead of one, so no members named on, op or or
                // appear. Block 307 holds elements 19648 to 19711, and element 19650 gives 19650 -
                // 19648 = 2 and mask 4.
                case 307:
                    oo |= mask;
                    break;
                // Block 308 covers elements 19712 to 19775. Element 19720 gives 19720 - 19712 = 8
                // and mask 256 in oq. The label before writes oo and the label after writes os, so
                // this member sits between two gaps in the names.
                case 308:
                    oq |= mask;
                    break;
                // Block 309 covers elements 19776 to 19839 and writes os. Element 19839 = 309 * 64
                // + 63 sets the top bit, and element 19776 sets bit 0.
                case 309:
                    os |= mask;
                    break;
                case 310:
                    ot |= mask;
                    break;
                case 311:
                    ou |= mask;
                    break;
                case 312:
                    ov |= mask;
                    break;
                case 313:
                    ow |= mask;
                    break;
                case 314:
                    ox |= mask;
                    break;
                case 315:
                    oy |= mask;
                    break;
                case 316:
                    oz |= mask;
                    break;
                case 317:
                    pa |= mask;
                    break;
                case 318:
                    pb |= mask;
                    break;
                case 319:
                    pc |= mask;
                    break;
                case 320:
                    pd |= mask;
                    break;
                case 321:
                    pe |= mask;
                    break;
                case 322:
                    pf |= mask;
                    break;
                case 323:
                    pg |= mask;
                    break;
                case 324:
                    ph |= mask;
                    break;
                case 325:
                    pi |= mask;
                    break;
                case 326:
                    pj |= mask;
                    break;
                case 327:
                    pk |= mask;
                    break;
                case 328:
                    pl |= mask;
                    break;
                case 329:
                    pm |= mask;
                    break;
                case 330:
                    pn |= mask;
                    break;
                case 331:
                    po |= mask;
                    break;
                case 332:
                    pp |= mask;
                    break;
                case 333:
                    pq |= mask;
                    break;
                case 334:
                    pr |= mask;
                    break;
                case 335:
                    ps |= mask;
                    break;
                case 336:
                    pt |= mask;
                    break;
                case 337:
                    pu |= mask;
                    break;
                case 338:
                    pv |= mask;
                    break;
                case 339:
                    pw |= mask;
                    break;
                case 340:
                    px |= mask;
                    break;
                case 341:
                    py |= mask;
                    break;
                case 342:
                    pz |= mask;
                    break;
                case 343:
                    qa |= mask;
                    break;
                case 344:
                    qb |= mask;
                    break;
                case 345:
                    qc |= mask;
                    break;
                case 346:
                    qd |= mask;
                    break;
                case 347:
                    qe |= mask;
                    break;
                case 348:
                    qf |= mask;
                    break;
                case 349:
                    qg |= mask;
                    break;
                case 350:
                    qh |= mask;
                    break;
                case 351:
                    qi |= mask;
                    break;
                case 352:
                    qj |= mask;
                    break;
                case 353:
                    qk |= mask;
                    break;
                case 354:
                    ql |= mask;
                    break;
                case 355:
                    qm |= mask;
                    break;
                case 356:
                    qn |= mask;
                    break;
                case 357:
                    qo |= mask;
                    break;
                case 358:
                    qp |= mask;
                    break;
                case 359:
                    qq |= mask;
                    break;
                case 360:
                    qr |= mask;
                    break;
                case 361:
                    qs |= mask;
                    break;
                case 362:
                    qt |= mask;
                    break;
                case 363:
                    qu |= mask;
                    break;
                case 364:
                    qv |= mask;
                    break;
                case 365:
                    qw |= mask;
                    break;
                case 366:
                    qx |= mask;
                    break;
                case 367:
                    qy |= mask;
                    break;
                case 368:
                    qz |= mask;
                    break;
                case 369:
                    ra |= mask;
                    break;
                case 370:
                    rb |= mask;
                    break;
                case 371:
                    rc |= mask;
                    break;
                case 372:
                    rd |= mask;
                    break;
                case 373:
                    re |= mask;
                    break;
                case 374:
                    rf |= mask;
                    break;
                case 375:
                    rg |= mask;
                    break;
                case 376:
                    rh |= mask;
                    break;
                case 377:
                    ri |= mask;
                    break;
                case 378:
                    rj |= mask;
                    break;
                case 379:
                    rk |= mask;
                    break;
                case 380:
                    rl |= mask;
                    break;
                case 381:
                    rm |= mask;
                    break;
                case 382:
                    rn |= mask;
                    break;
                case 383:
                    ro |= mask;
                    break;
                case 384:
                    rp |= mask;
                    break;
                case 385:
                    rq |= mask;
                    break;
                case 386:
                    rr |= mask;
                    break;
                case 387:
                    rs |= mask;
                    break;
                case 388:
                    rt |= mask;
                    break;
                case 389:
                    ru |= mask;
                    break;
                case 390:
                    rv |= mask;
                    break;
                case 391:
                    rw |= mask;
                    break;
                case 392:
                    rx |= mask;
                    break;
                case 393:
                    ry |= mask;
                    break;
                case 394:
                    rz |= mask;
                    break;
                case 395:
                    sa |= mask;
                    break;
                case 396:
                    sb |= mask;
                    break;
                case 397:
                    sc |= mask;
                    break;
                case 398:
                    sd |= mask;
                    break;
                case 399:
                    se |= mask;
                    break;
                // Block 400 spans elements 25600 to 25663. Element 25633 gives 25633 - 25600 = 33
                // and mask 1UL << 33 = 8589934592 in sf. That value does not fit in 32 bits, which
                // is why the mask is built from a ulong base.
                case 400:
                    sf |= mask;
                    break;
                case 401:
                    sg |= mask;
                    break;
                case 402:
                    sh |= mask;
                    break;
                case 403:
                    si |= mask;
                    break;
                case 404:
                    sj |= mask;
                    break;
                case 405:
                    sk |= mask;
                    break;
                case 406:
                    sl |= mask;
                    break;
                case 407:
                    sm |= mask;
                    break;
                case 408:
                    sn |= mask;
                    break;
                case 409:
                    so |= mask;
                    break;
                case 410:
                    sp |= mask;
                    break;
                case 411:
                    sq |= mask;
                    break;
                case 412:
                    sr |= mask;
                    break;
                case 413:
                    ss |= mask;
                    break;
                case 414:
                    st |= mask;
                    break;
                case 415:
                    su |= mask;
                    break;
                case 416:
                    sv |= mask;
                    break;
                case 417:
                    sw |= mask;
                    break;
                case 418:
                    sx |= mask;
                    break;
                case 419:
                    sy |= mask;
                    break;
                case 420:
                    sz |= mask;
                    break;
                case 421:
                    ta |= mask;
                    break;
                case 422:
                    tb |= mask;
                    break;
                case 423:
                    tc |= mask;
                    break;
                case 424:
                    td |= mask;
                    break;
                case 425:
                    te |= mask;
                    break;
                case 426:
                    tf |= mask;
                    break;
                case 427:
                    tg |= mask;
                    break;
                case 428:
                    th |= mask;
                    break;
                case 429:
                    ti |= mask;
                    break;
                case 430:
                    tj |= mask;
                    break;
                case 431:
                    tk |= mask;
                    break;
                case 432:
                    tl |= mask;
                    break;
                case 433:
                    tm |= mask;
                    break;
                case 434:
                    tn |= mask;
                    break;
                case 435:
                    to |= mask;
                    break;
                case 436:
                    tp |= mask;
                    break;
                case 437:
                    tq |= mask;
                    break;
                case 438:
                    tr |= mask;
                    break;
                case 439:
                    ts |= mask;
                    break;
                case 440:
                    tt |= mask;
                    break;
                case 441:
                    tu |= mask;
                    break;
                case 442:
                    tv |= mask;
                    break;
                case 443:
                    tw |= mask;
                    break;
                case 444:
                    tx |= mask;
                    break;
                case 445:
                    ty |= mask;
                    break;
                case 446:
                    tz |= mask;
                    break;
                case 447:
                    ua |= mask;
                    break;
                case 448:
                    ub |= mask;
                    break;
                case 449:
                    uc |= mask;
                    break;
                case 450:
                    ud |= mask;
                    break;
                case 451:
                    ue |= mask;
                    break;
                case 452:
                    uf |= mask;
                    break;
                case 453:
                    ug |= mask;
                    break;
                case 454:
                    uh |= mask;
                    break;
                case 455:
                    ui |= mask;
                    break;
                case 456:
                    uj |= mask;
                    break;
                case 457:
                    uk |= mask;
                    break;
                case 458:
                    ul |= mask;
                    break;
                case 459:
                    um |= mask;
                    break;
                case 460:
                    un |= mask;
                    break;
                case 461:
                    uo |= mask;
                    break;
                case 462:
                    up |= mask;
                    break;
                case 463:
                    uq |= mask;
                    break;
                case 464:
                    ur |= mask;
                    break;
                case 465:
                    us |= mask;
                    break;
                case 466:
                    ut |= mask;
                    break;
                case 467:
                    uu |= mask;
                    break;
                case 468:
                    uv |= mask;
                    break;
                case 469:
                    uw |= mask;
                    break;
                case 470:
                    ux |= mask;
                    break;
                case 471:
                    uy |= mask;
                    break;
                case 472:
                    uz |= mask;
                    break;
                case 473:
                    va |= mask;
                    break;
                case 474:
                    vb |= mask;
                    break;
                case 475:
                    vc |= mask;
                    break;
                case 476:
                    vd |= mask;
                    break;
                case 477:
                    ve |= mask;
                    break;
                case 478:
                    vf |= mask;
                    break;
                case 479:
                    vg |= mask;
                    break;
                case 480:
                    vh |= mask;
                    break;
                case 481:
                    vi |= mask;
                    break;
                case 482:
                    vj |= mask;
                    break;
                case 483:
                    vk |= mask;
                    break;
                case 484:
                    vl |= mask;
                    break;
                case 485:
                    vm |= mask;
                    break;
                case 486:
                    vn |= mask;
                    break;
                case 487:
                    vo |= mask;
                    break;
                case 488:
                    vp |= mask;
                    break;
                case 489:
                    vq |= mask;
                    break;
                case 490:
                    vr |= mask;
                    break;
                case 491:
                    vs |= mask;
                    break;
                case 492:
                    vt |= mask;
                    break;
                case 493:
                    vu |= mask;
                    break;
                case 494:
                    vv |= mask;
                    break;
                case 495:
                    vw |= mask;
                    break;
                case 496:
                    vx |= mask;
                    break;
                case 497:
                    vy |= mask;
                    break;
                case 498:
                    vz |= mask;
                    break;
                case 499:
                    wa |= mask;
                    break;
                // Element 32000 is exactly 500 * 64, so it lands here with bit 0 and mask 1 in wb.
                // Element 32063 is the last element of this block and sets its top bit. Element
                // 32001 gives mask 2 in the same member.
                case 500:
                    wb |= mask;
                    break;
                case 501:
                    wc |= mask;
                    break;
                case 502:
                    wd |= mask;
                    break;
                case 503:
                    we |= mask;
                    break;
                case 504:
                    wf |= mask;
                    break;
                case 505:
                    wg |= mask;
                    break;
                case 506:
                    wh |= mask;
                    break;
                case 507:
                    wi |= mask;
                    break;
                case 508:
                    wj |= mask;
                    break;
                case 509:
                    wk |= mask;
                    break;
                case 510:
                    wl |= mask;
                    break;
                // Block 511 ends at element 32767, the largest value of a signed 16-bit integer.
                // That element gives 32767 & 63 = 63 and the top-bit mask in wm. The set continues
                // past it, because the range of valid elements ends at the last label and not at
                // 32767.
                case 511:
                    wm |= mask;
                    break;
                // Element 32768 starts block 512 with bit 0 in wn. The int parameter holds this
                // value directly, and the uint cast keeps it at 32768, so the block is 512. Block
                // 512 spans elements 32768 to 32831.
                case 512:
                    wn |= mask;
                    break;
                case 513:
                    wo |= mask;
                    break;
                case 514:
                    wp |= mask;
                    break;
                case 515:
                    wq |= mask;
                    break;
                case 516:
                    wr |= mask;
                    break;
                case 517:
                    ws |= mask;
                    break;
                case 518:
                    wt |= mask;
                    break;
                case 519:
                    wu |= mask;
                    break;
                case 520:
                    wv |= mask;
                    break;
                case 521:
                    ww |= mask;
                    break;
                case 522:
                    wx |= mask;
                    break;
                case 523:
                    wy |= mask;
                    break;
                case 524:
                    wz |= mask;
                    break;
                case 525:
                    xa |= mask;
                    break;
                case 526:
                    xb |= mask;
                    break;
                case 527:
                    xc |= mask;
                    break;
                case 528:
                    xd |= mask;
                    break;
                case 529:
                    xe |= mask;
                    break;
                case 530:
                    xf |= mask;
                    break;
                case 531:
                    xg |= mask;
                    break;
                case 532:
                    xh |= mask;
                    break;
                case 533:
                    xi |= mask;
                    break;
                case 534:
                    xj |= mask;
                    break;
                case 535:
                    xk |= mask;
                    break;
                case 536:
                    xl |= mask;
                    break;
                case 537:
                    xm |= mask;
                    break;
                case 538:
                    xn |= mask;
                    break;
                case 539:
                    xo |= mask;
                    break;
                case 540:
                    xp |= mask;
                    break;
                case 541:
                    xq |= mask;
                    break;
                case 542:
                    xr |= mask;
                    break;
                case 543:
                    xs |= mask;
                    break;
                case 544:
                    xt |= mask;
                    break;
                case 545:
                    xu |= mask;
                    break;
                case 546:
                    xv |= mask;
                    break;
                case 547:
                    xw |= mask;
                    break;
                case 548:
                    xx |= mask;
                    break;
                case 549:
                    xy |= mask;
                    break;
                case 550:
                    xz |= mask;
                    break;
                case 551:
                    ya |= mask;
                    break;
                case 552:
                    yb |= mask;
                    break;
                case 553:
                    yc |= mask;
                    break;
                case 554:
                    yd |= mask;
                    break;
                case 555:
                    ye |= mask;
                    break;
                case 556:
                    yf |= mask;
                    break;
                case 557:
                    yg |= mask;
                    break;
                case 558:
                    yh |= mask;
                    break;
                case 559:
                    yi |= mask;
                    break;
                case 560:
                    yj |= mask;
                    break;
                case 561:
                    yk |= mask;
                    break;
                case 562:
                    yl |= mask;
                    break;
                case 563:
                    ym |= mask;
                    break;
                case 564:
                    yn |= mask;
                    break;
                case 565:
                    yo |= mask;
                    break;
                case 566:
                    yp |= mask;
                    break;
                case 567:
                    yq |= mask;
                    break;
                case 568:
                    yr |= mask;
                    break;
                case 569:
                    ys |= mask;
                    break;
                case 570:
                    yt |= mask;
                    break;
                case 571:
                    yu |= mask;
                    break;
                case 572:
                    yv |= mask;
                    break;
                case 573:
                    yw |= mask;
                    break;
                case 574:
                    yx |= mask;
                    break;
                case 575:
                    yy |= mask;
                    break;
                case 576:
                    yz |= mask;
                    break;
                case 577:
                    za |= mask;
                    break;
                case 578:
                    zb |= mask;
                    break;
                case 579:
                    zc |= mask;
                    break;
                case 580:
                    zd |= mask;
                    break;
                case 581:
                    ze |= mask;
                    break;
                case 582:
                    zf |= mask;
                    break;
                case 583:
                    zg |= mask;
                    break;
                case 584:
                    zh |= mask;
                    break;
                case 585:
                    zi |= mask;
                    break;
                case 586:
                    zj |= mask;
                    break;
                case 587:
                    zk |= mask;
                    break;
                case 588:
                    zl |= mask;
                    break;
                case 589:
                    zm |= mask;
                    break;
                case 590:
                    zn |= mask;
                    break;
                case 591:
                    zo |= mask;
                    break;
                case 592:
                    zp |= mask;
                    break;
                case 593:
                    zq |= mask;
                    break;
                case 594:
                    zr |= mask;
                    break;
                case 595:
                    zs |= mask;
                    break;
                case 596:
                    zt |= mask;
                    break;
                case 597:
                    zu |= mask;
                    break;
                case 598:
                    zv |= mask;
                    break;
                case 599:
                    zw |= mask;
                    break;
                // Block 600 covers elements 38400 to 38463 and writes zx. Element 38410 gives
                // 38410 - 38400 = 10 and mask 1024. Only two more labels follow before the names
                // change from two letters to three.
                case 600:
                    zx |= mask;
                    break;
                case 601:
                    zy |= mask;
                    break;
                // Block 602, elements 38528 to 38591, is the last block whose member has a
                // two-letter name. The next label moves on to aaa, so the two-letter run ends with
                // zz here. Element 38591 sets the top bit of zz.
                case 602:
                    zz |= mask;
                    break;
                // Element 38592 = 603 * 64 begins block 603 and sets bit 0 of aaa. From this label
                // on the members have three-letter names, but the rule is unchanged: one label per
                // block, and the low six bits of the element choose the bit.
                case 603:
                    aaa |= mask;
                    break;
                case 604:
                    aab |= mask;
                    break;
                case 605:
                    aac |= mask;
                    break;
                case 606:
                    aad |= mask;
                    break;
                case 607:
                    aae |= mask;
                    break;
                case 608:
                    aaf |= mask;
                    break;
                case 609:
                    aag |= mask;
                    break;
                case 610:
                    aah |= mask;
                    break;
                case 611:
                    aai |= mask;
                    break;
                case 612:
                    aaj |= mask;
                    break;
                case 613:
                    aak |= mask;
                    break;
                case 614:
                    aal |= mask;
                    break;
                case 615:
                    aam |= mask;
                    break;
                case 616:
                    aan |= mask;
                    break;
                case 617:
                    aao |= mask;
                    break;
                case 618:
                    aap |= mask;
                    break;
                case 619:
                    aaq |= mask;
                    break;
                case 620:
                    aar |= mask;
                    break;
                case 621:
                    aas |= mask;
                    break;
                case 622:
                    aat |= mask;
                    break;
                case 623:
                    aau |= mask;
                    break;
                case 624:
                    aav |= mask;
                    break;
                case 625:
                    aaw |= mask;
                    break;
                case 626:
                    aax |= mask;
                    break;
                case 627:
                    aay |= mask;
                    break;
                case 628:
                    aaz |= mask;
                    break;
                case 629:
                    aba |= mask;
                    break;
                case 630:
                    abb |= mask;
                    break;
                case 631:
                    abc |= mask;
                    break;
                case 632:
                    abd |= mask;
                    break;
                case 633:
                    abe |= mask;
                    break;
                case 634:
                    abf |= mask;
                    break;
                case 635:
                    abg |= mask;
                    break;
                case 636:
                    abh |= mask;
                    break;
                case 637:
                    abi |= mask;
                    break;
                case 638:
                    abj |= mask;
                    break;
                case 639:
                    abk |= mask;
                    break;
                case 640:
                    abl |= mask;
                    break;
                case 641:
                    abm |= mask;
                    break;
                case 642:
                    abn |= mask;
                    break;
                case 643:
                    abo |= mask;
                    break;
                case 644:
                    abp |= mask;
                    break;
                case 645:
                    abq |= mask;
                    break;
                case 646:
                    abr |= mask;
                    break;
                case 647:
                    abs |= mask;
                    break;
                case 648:
                    abt |= mask;
                    break;
                case 649:
                    abu |= mask;
                    break;
                case 650:
                    abv |= mask;
                    break;
                case 651:
                    abw |= mask;
                    break;
                case 652:
                    abx |= mask;
                    break;
                case 653:
                    aby |= mask;
                    break;
                case 654:
                    abz |= mask;
                    break;
                case 655:
                    aca |= mask;
                    break;
                case 656:
                    acb |= mask;
                    break;
                case 657:
                    acc |= mask;
                    break;
                case 658:
                    acd |= mask;
                    break;
                case 659:
                    ace |= mask;
                    break;
                case 660:
                    acf |= mask;
                    break;
                case 661:
                    acg |= mask;
                    break;
                case 662:
                    ach |= mask;
                    break;
                case 663:
                    aci |= mask;
                    break;
                case 664:
                    acj |= mask;
                    break;
                case 665:
                    ack |= mask;
                    break;
                case 666:
                    acl |= mask;
                    break;
                case 667:
                    acm |= mask;
                    break;
                case 668:
                    acn |= mask;
                    break;
                case 669:
                    aco |= mask;
                    break;
                case 670:
                    acp |= mask;
                    break;
                case 671:
                    acq |= mask;
                    break;
                case 672:
                    acr |= mask;
                    break;
                case 673:
                    acs |= mask;
                    break;
                case 674:
                    act |= mask;
                    break;
                case 675:
                    acu |= mask;
                    break;
                case 676:
                    acv |= mask;
                    break;
                case 677:
                    acw |= mask;
                    break;
                case 678:
                    acx |= mask;
                    break;
                case 679:
                    acy |= mask;
                    break;
                case 680:
                    acz |= mask;
                    break;
                case 681:
                    ada |= mask;
                    break;
                case 682:
                    adb |= mask;
                    break;
                case 683:
                    adc |= mask;
                    break;
                // Block 684 writes ade. The label before writes adc, so there is no member named
                // add. Element 43776 = 684 * 64 is the first element here and 43839 is the last,
                // so Set(43800) gives 43800 - 43776 = 24 and mask 16777216.
                case 684:
                    ade |= mask;
                    break;
                case 685:
                    adf |= mask;
                    break;
                case 686:
                    adg |= mask;
                    break;
                case 687:
                    adh |= mask;
                    break;
                case 688:
                    adi |= mask;
                    break;
                case 689:
                    adj |= mask;
                    break;
                case 690:
                    adk |= mask;
                    break;
                case 691:
                    adl |= mask;
                    break;
                case 692:
                    adm |= mask;
                    break;
                case 693:
                    adn |= mask;
                    break;
                case 694:
                    ado |= mask;
                    break;
                case 695:
                    adp |= mask;
                    break;
                case 696:
                    adq |= mask;
                    break;
                case 697:
                    adr |= mask;
                    break;
                case 698:
                    ads |= mask;
                    break;
                case 699:
                    adt |= mask;
                    break;
                case 700:
                    adu |= mask;
                    break;
                // Block 701 holds elements 44864 to 44927. Element 44900 gives 44900 - 44864 = 36
                // and mask 1UL << 36 = 68719476736 in adv. Element 44927 sets the top bit, and
                // element 44928 already belongs to block 702.
                case 701:
                    // this. names the field: the bare name is the local that holds the block number.
                    adv |= mask;
                    break;
                case 702:
                    adw |= mask;
                    break;
                case 703:
                    adx |= mask;
                    break;
                case 704:
                    ady |= mask;
                    break;
                case 705:
                    adz |= mask;
                    break;
                case 706:
                    aea |= mask;
                    break;
                case 707:
                    aeb |= mask;
                    break;
                case 708:
                    aec |= mask;
                    break;
                case 709:
                    aed |= mask;
                    break;
                case 710:
                    aee |= mask;
                    break;
                case 711:
                    aef |= mask;
                    break;
                case 712:
                    aeg |= mask;
                    break;
                case 713:
                    aeh |= mask;
                    break;
                case 714:
                    aei |= mask;
                    break;
                case 715:
                    aej |= mask;
                    break;
                case 716:
                    aek |= mask;
                    break;
                case 717:
                    ael |= mask;
                    break;
                case 718:
                    aem |= mask;
                    break;
                case 719:
                    aen |= mask;
                    break;
                case 720:
                    aeo |= mask;
                    break;
                case 721:
                    aep |= mask;
                    break;
                case 722:
                    aeq |= mask;
                    break;
                case 723:
                    aer |= mask;
                    break;
                case 724:
                    aes |= mask;
                    break;
                case 725:
                    aet |= mask;
                    break;
                case 726:
                    aeu |= mask;
                    break;
                case 727:
                    aev |= mask;
                    break;
                case 728:
                    aew |= mask;
                    break;
                case 729:
                    aex |= mask;
                    break;
                case 730:
                    aey |= mask;
                    break;
                case 731:
                    aez |= mask;
                    break;
                case 732:
                    afa |= mask;
                    break;
                case 733:
                    afb |= mask;
                    break;
                case 734:
                    afc |= mask;
                    break;
                case 735:
                    afd |= mask;
                    break;
                case 736:
                    afe |= mask;
                    break;
                case 737:
                    aff |= mask;
                    break;
                case 738:
                    afg |= mask;
                    break;
                case 739:
                    afh |= mask;
                    break;
                case 740:
                    afi |= mask;
                    break;
                case 741:
                    afj |= mask;
                    break;
                case 742:
                    afk |= mask;
                    break;
                case 743:
                    afl |= mask;
                    break;
                case 744:
                    afm |= mask;
                    break;
                case 745:
                    afn |= mask;
                    break;
                case 746:
                    afo |= mask;
                    break;
                case 747:
                    afp |= mask;
                    break;
                case 748:
                    afq |= mask;
                    break;
                case 749:
                    afr |= mask;
                    break;
                case 750:
                    afs |= mask;
                    break;
                case 751:
                    aft |= mask;
                    break;
                case 752:
                    afu |= mask;
                    break;
                case 753:
                    afv |= mask;
                    break;
                case 754:
                    afw |= mask;
                    break;
                case 755:
                    afx |= mask;
                    break;
                case 756:
                    afy |= mask;
                    break;
                case 757:
                    afz |= mask;
                    break;
                case 758:
                    aga |= mask;
                    break;
                case 759:
                    agb |= mask;
                    break;
                case 760:
                    agc |= mask;
                    break;
                case 761:
                    agd |= mask;
                    break;
                case 762:
                    age |= mask;
                    break;
                case 763:
                    agf |= mask;
                    break;
                case 764:
                    agg |= mask;
                    break;
                case 765:
                    agh |= mask;
                    break;
                case 766:
                    agi |= mask;
                    break;
                case 767:
                    agj |= mask;
                    break;
                case 768:
                    agk |= mask;
                    break;
                case 769:
                    agl |= mask;
                    break;
                case 770:
                    agm |= mask;
                    break;
                case 771:
                    agn |= mask;
                    break;
                case 772:
                    ago |= mask;
                    break;
                case 773:
                    agp |= mask;
                    break;
                case 774:
                    agq |= mask;
                    break;
                case 775:
                    agr |= mask;
                    break;
                case 776:
                    ags |= mask;
                    break;
                case 777:
                    agt |= mask;
                    break;
                case 778:
                    agu |= mask;
                    break;
                case 779:
                    agv |= mask;
                    break;
                case 780:
                    agw |= mask;
                    break;
                case 781:
                    agx |= mask;
                    break;
                case 782:
                    agy |= mask;
                    break;
                case 783:
                    agz |= mask;
                    break;
                case 784:
                    aha |= mask;
                    break;
                case 785:
                    ahb |= mask;
                    break;
                case 786:
                    ahc |= mask;
                    break;
                case 787:
                    ahd |= mask;
                    break;
                case 788:
                    ahe |= mask;
                    break;
                case 789:
                    ahf |= mask;
                    break;
                case 790:
                    ahg |= mask;
                    break;
                case 791:
                    ahh |= mask;
                    break;
                case 792:
                    ahi |= mask;
                    break;
                case 793:
                    ahj |= mask;
                    break;
                case 794:
                    ahk |= mask;
                    break;
                case 795:
                    ahl |= mask;
                    break;
                case 796:
                    ahm |= mask;
                    break;
                case 797:
                    ahn |= mask;
                    break;
                case 798:
                    aho |= mask;
                    break;
                case 799:
                    ahp |= mask;
                    break;
                // Block 800 covers elements 51200 to 51263 and writes ahq. Element 51201 gives
                // mask 2, and element 51263 gives 9223372036854775808. Any element from 51200
                // upward has a block number that needs ten bits, and the ulong switch handles it
                // the same way as any smaller block.
                case 800:
                    ahq |= mask;
                    break;
                case 801:
                    ahr |= mask;
                    break;
                case 802:
                    ahs |= mask;
                    break;
                case 803:
                    aht |= mask;
                    break;
                case 804:
                    ahu |= mask;
                    break;
                case 805:
                    ahv |= mask;
                    break;
                case 806:
                    ahw |= mask;
                    break;
                case 807:
                    ahx |= mask;
                    break;
                case 808:
                    ahy |= mask;
                    break;
                case 809:
                    ahz |= mask;
                    break;
                case 810:
                    aia |= mask;
                    break;
                case 811:
                    aib |= mask;
                    break;
                case 812:
                    aic |= mask;
                    break;
                case 813:
                    aid |= mask;
                    break;
                case 814:
                    aie |= mask;
                    break;
                case 815:
                    aif |= mask;
                    break;
                case 816:
                    aig |= mask;
                    break;
                case 817:
                    aih |= mask;
                    break;
                case 818:
                    aii |= mask;
                    break;
                case 819:
                    aij |= mask;
                    break;
                case 820:
                    aik |= mask;
                    break;
                case 821:
                    ail |= mask;
                    break;
                case 822:
                    aim |= mask;
                    break;
                case 823:
                    ain |= mask;
                    break;
                case 824:
                    aio |= mask;
                    break;
                case 825:
                    aip |= mask;
                    break;
                case 826:
                    aiq |= mask;
                    break;
                case 827:
                    air |= mask;
                    break;
                case 828:
                    ais |= mask;
                    break;
                case 829:
                    ait |= mask;
                    break;
                case 830:
                    aiu |= mask;
                    break;
                case 831:
                    aiv |= mask;
                    break;
                case 832:
                    aiw |= mask;
                    break;
                case 833:
                    aix |= mask;
                    break;
                case 834:
                    aiy |= mask;
                    break;
                case 835:
                    aiz |= mask;
                    break;
                case 836:
                    aja |= mask;
                    break;
                case 837:
                    ajb |= mask;
                    break;
                case 838:
                    ajc |= mask;
                    break;
                case 839:
                    ajd |= mask;
                    break;
                case 840:
                    aje |= mask;
                    break;
                case 841:
                    ajf |= mask;
                    break;
                case 842:
                    ajg |= mask;
                    break;
                case 843:
                    ajh |= mask;
                    break;
                case 844:
                    aji |= mask;
                    break;
                case 845:
                    ajj |= mask;
                    break;
                case 846:
                    ajk |= mask;
                    break;
                case 847:
                    ajl |= mask;
                    break;
                case 848:
                    ajm |= mask;
                    break;
                case 849:
                    ajn |= mask;
                    break;
                case 850:
                    ajo |= mask;
                    break;
                case 851:
                    ajp |= mask;
                    break;
                case 852:
                    ajq |= mask;
                    break;
                case 853:
                    ajr |= mask;
                    break;
                case 854:
                    ajs |= mask;
                    break;
                case 855:
                    ajt |= mask;
                    break;
                case 856:
                    aju |= mask;
                    break;
                case 857:
                    ajv |= mask;
                    break;
                case 858:
                    ajw |= mask;
                    break;
                case 859:
                    ajx |= mask;
                    break;
                case 860:
                    ajy |= mask;
                    break;
                case 861:
                    ajz |= mask;
                    break;
                case 862:
                    aka |= mask;
                    break;
                case 863:
                    akb |= mask;
                    break;
                case 864:
                    akc |= mask;
                    break;
                case 865:
                    akd |= mask;
                    break;
                case 866:
                    ake |= mask;
                    break;
                case 867:
                    akf |= mask;
                    break;
                case 868:
                    akg |= mask;
                    break;
                case 869:
                    akh |= mask;
                    break;
                case 870:
                    aki |= mask;
                    break;
                case 871:
                    akj |= mask;
                    break;
                case 872:
                    akk |= mask;
                    break;
                case 873:
                    akl |= mask;
                    break;
                case 874:
                    akm |= mask;
                    break;
                case 875:
                    akn |= mask;
                    break;
                case 876:
                    ako |= mask;
                    break;
                case 877:
                    akp |= mask;
                    break;
                case 878:
                    akq |= mask;
                    break;
                case 879:
                    akr |= mask;
                    break;
                case 880:
                    aks |= mask;
                    break;
                case 881:
                    akt |= mask;
                    break;
                case 882:
                    aku |= mask;
                    break;
                case 883:
                    akv |= mask;
                    break;
                case 884:
                    akw |= mask;
                    break;
                case 885:
                    akx |= mask;
                    break;
                case 886:
                    aky |= mask;
                    break;
                case 887:
                    akz |= mask;
                    break;
                case 888:
                    ala |= mask;
                    break;
                case 889:
                    alb |= mask;
                    break;
                case 890:
                    alc |= mask;
                    break;
                case 891:
                    ald |= mask;
                    break;
                case 892:
                    ale |= mask;
                    break;
                case 893:
                    alf |= mask;
                    break;
                case 894:
                    alg |= mask;
                    break;
                case 895:
                    alh |= mask;
                    break;
                case 896:
                    ali |= mask;
                    break;
                case 897:
                    alj |= mask;
                    break;
                case 898:
                    alk |= mask;
                    break;
                // Block 899, elements 57536 to 57599, writes all. Element 57599 = 899 * 64 + 63
                // sets the top bit, and element 57536 sets bit 0.
                case 899:
                    all |= mask;
                    break;
                // Element 57600 is 900 * 64 and sets bit 0 of alm. Element 57663 is the last one
                // in this block. Set(57610) gives 57610 - 57600 = 10 and mask 1024.
                case 900:
                    alm |= mask;
                    break;
                case 901:
                    aln |= mask;
                    break;
                case 902:
                    alo |= mask;
                    break;
                case 903:
                    alp |= mask;
                    break;
                case 904:
                    alq |= mask;
                    break;
                case 905:
                    alr |= mask;
                    break;
                case 906:
                    als |= mask;
                    break;
                case 907:
                    alt |= mask;
                    break;
                case 908:
                    alu |= mask;
                    break;
                case 909:
                    alv |= mask;
                    break;
                case 910:
                    alw |= mask;
                    break;
                case 911:
                    alx |= mask;
                    break;
                case 912:
                    aly |= mask;
                    break;
                case 913:
                    alz |= mask;
                    break;
                case 914:
                    ama |= mask;
                    break;
                case 915:
                    amb |= mask;
                    break;
                case 916:
                    amc |= mask;
                    break;
                case 917:
                    amd |= mask;
                    break;
                case 918:
                    ame |= mask;
                    break;
                case 919:
                    amf |= mask;
                    break;
                case 920:
                    amg |= mask;
                    break;
                case 921:
                    amh |= mask;
                    break;
                case 922:
                    ami |= mask;
                    break;
                case 923:
                    amj |= mask;
                    break;
                case 924:
                    amk |= mask;
                    break;
                case 925:
                    aml |= mask;
                    break;
                case 926:
                    amm |= mask;
                    break;
                case 927:
                    amn |= mask;
                    break;
                case 928:
                    amo |= mask;
                    break;
                case 929:
                    amp |= mask;
                    break;
                case 930:
                    amq |= mask;
                    break;
                case 931:
                    amr |= mask;
                    break;
                case 932:
                    ams |= mask;
                    break;
                case 933:
                    amt |= mask;
                    break;
                case 934:
                    amu |= mask;
                    break;
                case 935:
                    amv |= mask;
                    break;
                case 936:
                    amw |= mask;
                    break;
                case 937:
                    amx |= mask;
                    break;
                case 938:
                    amy |= mask;
                    break;
                case 939:
                    amz |= mask;
                    break;
                case 940:
                    ana |= mask;
                    break;
                case 941:
                    anb |= mask;
                    break;
                case 942:
                    anc |= mask;
                    break;
                // Block 943 writes ane. The label before writes anc, so no member named and
                // appears. Its elements run from 60352 to 60415, and element 60360 gives 60360 -
                // 60352 = 8 and mask 256.
                case 943:
                    ane |= mask;
                    break;
                case 944:
                    anf |= mask;
                    break;
                case 945:
                    ang |= mask;
                    break;
                case 946:
                    anh |= mask;
                    break;
                case 947:
                    ani |= mask;
                    break;
                case 948:
                    anj |= mask;
                    break;
                case 949:
                    ank |= mask;
                    break;
                case 950:
                    anl |= mask;
                    break;
                case 951:
                    anm |= mask;
                    break;
                case 952:
                    ann |= mask;
                    break;
                case 953:
                    ano |= mask;
                    break;
                case 954:
                    anp |= mask;
                    break;
                case 955:
                    anq |= mask;
                    break;
                case 956:
                    anr |= mask;
                    break;
                case 957:
                    ans |= mask;
                    break;
                case 958:
                    ant |= mask;
                    break;
                case 959:
                    anu |= mask;
                    break;
                case 960:
                    anv |= mask;
                    break;
                case 961:
                    anw |= mask;
                    break;
                case 962:
                    anx |= mask;
                    break;
                // Block 963 covers elements 61632 to 61695 and writes any. Element 61640 gives
                // 61640 - 61632 = 8 and mask 256 in that member. Element 61695 sets its top bit.
                case 963:
                    any |= mask;
                    break;
                case 964:
                    anz |= mask;
                    break;
                case 965:
                    aoa |= mask;
                    break;
                case 966:
                    aob |= mask;
                    break;
                case 967:
                    aoc |= mask;
                    break;
                case 968:
                    aod |= mask;
                    break;
                case 969:
                    aoe |= mask;
                    break;
                case 970:
                    aof |= mask;
                    break;
                case 971:
                    aog |= mask;
                    break;
                case 972:
                    aoh |= mask;
                    break;
                case 973:
                    aoi |= mask;
                    break;
                case 974:
                    aoj |= mask;
                    break;
                case 975:
                    aok |= mask;
                    break;
                case 976:
                    aol |= mask;
                    break;
                case 977:
                    aom |= mask;
                    break;
                case 978:
                    aon |= mask;
                    break;
                case 979:
                    aoo |= mask;
                    break;
                case 980:
                    aop |= mask;
                    break;
                case 981:
                    aoq |= mask;
                    break;
                case 982:
                    aor |= mask;
                    break;
                case 983:
                    aos |= mask;
                    break;
                case 984:
                    aot |= mask;
                    break;
                case 985:
                    aou |= mask;
                    break;
                case 986:
                    aov |= mask;
                    break;
                case 987:
                    aow |= mask;
                    break;
                case 988:
                    aox |= mask;
                    break;
                case 989:
                    aoy |= mask;
                    break;
                case 990:
                    aoz |= mask;
                    break;
                case 991:
                    apa |= mask;
                    break;
                case 992:
                    apb |= mask;
                    break;
                case 993:
                    apc |= mask;
                    break;
                case 994:
                    apd |= mask;
                    break;
                case 995:
                    ape |= mask;
                    break;
                case 996:
                    apf |= mask;
                    break;
                case 997:
                    apg |= mask;
                    break;
                case 998:
                    aph |= mask;
                    break;
                case 999:
                    api |= mask;
                    break;
                // Element 64000 is 1000 * 64, so it sets bit 0 of apj, and 64063 is the last
                // element of this block. Element 64040 gives 64040 - 64000 = 40 and mask
                // 1099511627776.
                case 1000:
                    apj |= mask;
                    break;
                case 1001:
                    apk |= mask;
                    break;
                case 1002:
                    apl |= mask;
                    break;
                case 1003:
                    apm |= mask;
                    break;
                case 1004:
                    apn |= mask;
                    break;
                case 1005:
                    apo |= mask;
                    break;
                case 1006:
                    app |= mask;
                    break;
                case 1007:
                    apq |= mask;
                    break;
                case 1008:
                    apr |= mask;
                    break;
                case 1009:
                    aps |= mask;
                    break;
                case 1010:
                    apt |= mask;
                    break;
                case 1011:
                    apu |= mask;
                    break;
                case 1012:
                    apv |= mask;
                    break;
                case 1013:
                    apw |= mask;
                    break;
                case 1014:
                    apx |= mask;
                    break;
                case 1015:
                    apy |= mask;
                    break;
                case 1016:
                    apz |= mask;
                    break;
                case 1017:
                    aqa |= mask;
                    break;
                case 1018:
                    aqb |= mask;
                    break;
                case 1019:
                    aqc |= mask;
                    break;
                case 1020:
                    aqd |= mask;
                    break;
                case 1021:
                    aqe |= mask;
                    break;
                // Block 1022 covers elements 65408 to 65471 and writes aqf. Element 65471 sets the
                // top bit. Only one label remains before the default branch.
                case 1022:
                    aqf |= mask;
                    break;
                // Block 1023 is the last label and covers elements 65472 to 65535. Element 65535
                // gives 65535 / 64 = 1023 and 65535 & 63 = 63, so it sets the top bit of aqg. This
                // label fixes the upper bound of the whole set: element 65536 gives block 1024,
                // has no label, and throws.
                case 1023:
                    aqg |= mask;
                    break;
                // Reached for every block from 1024 upward, for example element 70000, which gives
                // block 1093, or element -65, which becomes 4294967231 after the cast and gives
                // block 67108862. Only the locals mask and block have been assigned at this point.
                // A throw therefore leaves every member as it was before the call, and a caller
                // that catches the exception sees the set unchanged.
                default:
                    // The exception is created with no arguments, so its ParamName is null and its
                    // message is the runtime's default text; nothing in it names aElement or the
                    // rejected value. The throw ends the method, so no path leaves the switch
                    // without either setting a bit or raising this exception.
                    throw new System.ArgumentOutOfRangeException();
            }
        }
    }
}
