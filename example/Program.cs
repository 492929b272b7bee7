using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLABEX.TORSABEX.OAS.Business;

// Одна запись адреса со связанными улицей, топонимом, населенным пунктом и территорией.
var address = new Address(101)
{
    AddrWholeNmb = "28",
    AddrBuild = "1",
    AddrLetter = "А",
    AddNmb = 5501,
    AddrTypeName = "Жилой дом",
    ADDR_DATE_SYNCH_ = new DateTime(2024, 2, 15),
    Prefiks = new Prefiks(7)
    {
        PrfName = "Невский пр.",
        Geonim = new Geonim(3) { GeonimSname = "Невский" },
        Toponim = new Toponim(4) { TpnmName = "Центр" },
        VillageTown = new VillageTown(5) { VtName = "Санкт-Петербург" },
        SqrObj = new SqrObj(6) { SqrobjSname = "Центральный район" }
    }
};

// Столбцы, которые покажет PropertyGrid или DataGridView.
foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(address))
    if (p.IsBrowsable)
        Console.WriteLine($"{p.DisplayName}: {p.GetValue(address)}");

// Поиск по ключу, созданному только из Id.
var byAddress = new Dictionary<Address, string> { { address, address.Prefiks.PrfName } };
Console.WriteLine(byAddress.TryGetValue(new Address(101), out var street)
    ? $"Address(101) found: {street}, {address.AddrWholeNmb}"
    : "Address(101) not found");
