/*
 * Defines two empty MetaLib classes with the same name in separate namespaces.
 */
using clientupdateprotocol;
namespace Protocol
{
public class MetaLib {};
}

namespace clientupdateprotocol
{
public class MetaLib {};
}
