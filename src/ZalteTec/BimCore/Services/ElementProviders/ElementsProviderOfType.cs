/*
 * Wraps a Type fixed at construction and, for each Revit document passed in, returns what
 * CollectorUtils.GetElementsOfCategoryClass yields for it.
 */
using ZalteTec.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using ZalteTec.ElementUtils;
using System;

namespace ZalteTec.BimCore.Services.ElementProviders {
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>> {
        private Type _type;
        public ElementsProviderOfType(Type type) {
            _type = type;
        }
        public List<Element> Provide(Document doc) {
            // Nothing is cached, so every call queries the given document anew.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
