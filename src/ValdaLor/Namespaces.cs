// Namespaces that files import but that hold none of the types they use.
namespace ValdaLor.UI { }
namespace ValdaLor.UI.Controls { }
namespace ValdaLor.Class { }
namespace Extensions { }
namespace GalsaVia.About { }
namespace GalsaVia.Properties { }
namespace otsthTp1p1UUnKxfFk9 { }
namespace ValdaLor.Data { }
namespace ValdaLor.Parmission { }
namespace ValdaLor.Graphic { }
namespace ValdaLor.Helpers { }
namespace ValdaLor.Code.Utility { }
namespace ValdaLor.Forms.ViewerForms { }
namespace ValdaLor.DateTimeCode { }
