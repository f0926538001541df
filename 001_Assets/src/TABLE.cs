// The config tables' namespace that RoleData imports with "using"; the first commit names none of
// its types, so declaring it lets that using directive resolve.
namespace TABLE { }
