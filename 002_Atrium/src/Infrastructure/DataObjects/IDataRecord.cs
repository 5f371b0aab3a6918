/*
 * Declares the twelve type-description methods of System.ComponentModel.ICustomTypeDescriptor
 * without inheriting that interface, plus access to column values by name. An implementer is
 * accepted where ICustomTypeDescriptor is required only if it also implements that interface.
 */
using System;
using System.ComponentModel;

namespace Atrium.Infrastructure.DataObjects;

public interface IDataRecord
{
    AttributeCollection GetAttributes();

    string GetClassName();

    string GetComponentName();

    TypeConverter GetConverter();

    EventDescriptor GetDefaultEvent();

    PropertyDescriptor GetDefaultProperty();

    object GetEditor(Type editorBaseType);

    EventDescriptorCollection GetEvents();

    EventDescriptorCollection GetEvents(Attribute[] attributes);

    PropertyDescriptorCollection GetProperties();

    PropertyDescriptorCollection GetProperties(Attribute[] attributes);

    object GetPropertyOwner(PropertyDescriptor pd);

    /// <summary>
    /// Reads a column by name; the generic overload returns the value typed as T.
    /// </summary>
    object GetColumnValue(string columnName);

    T GetColumnValue<T>(string columnName);

    void SetColumnValue(string columnName, object value);
}
