using RESINFO;

namespace RESINFO {
}
